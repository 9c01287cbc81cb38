/*
 * Runs the game in a 1080 by 1920 scene, which xUnit builds anew for each test. The tests check
 * the background's scale, the spinner's turn, flower scoring and its popup, rain killing the bird
 * once while gameOn, and the dropping's fall.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	Scene scene = new Scene (1080, 1920);

	[Fact]
	public void BackgroundFillsScreen () {
		// The view is 10 units tall (orthographicSize 5) and 5.625 wide at 1080:1920; divided by
		// the sprite's 2 by 4 units, that gives 2.8125 by 2.5.
		Assert.Equal (new Vector3 (2.8125f, 2.5f, 1), scene.background.transform.localScale);
	}

	[Fact]
	public void SpinnerTurnsWhileParentActive () {
		scene.Play (1);
		scene.spinner.transform.parent.gameObject.activeSelf = false;
		scene.Play (1);
		Assert.Equal (-90, scene.spinner.transform.eulerAngles.z);
	}

	[Fact]
	public void FlowerScoresForLiveBird () {
		scene.bird.transform.position = new Vector3 (1, 2, 0);
		scene.Touch (scene.flower);
		Assert.Same (scene.flower.flowerClip, scene.bird.GetComponent<AudioSource> ().clip);
		scene.Play (0.5f);
		// Instantiate appends, so the newest object is last.
		Transform popup = Engine.objects[^1].transform;
		Assert.Equal (new Vector3 (1, 2.5f, 0), popup.position);
		scene.Play (0.5f);
		Assert.DoesNotContain (popup.gameObject, Engine.objects);
		scene.bird.dead = true;
		// A dead bird no longer scores, so the score stays 1.
		scene.Touch (scene.flower);
		Assert.Equal (1, scene.setup.score);
	}

	[Fact]
	public void RainKillsOnceWhileGameOn () {
		var output = new StringWriter ();
		// Output is captured before the Scene is rebuilt, so Start's banner calls are recorded
		// too.
		System.Console.SetOut (output);
		scene = new Scene (1080, 1920);
		scene.setup.gameOn = false;
		scene.Touch (scene.rain);
		Assert.False (scene.bird.dead);
		scene.setup.gameOn = true;
		scene.bird.transform.localScale = new Vector3 (2, 2, 1);
		scene.Touch (scene.rain);
		// The second touch, with "banner shown" printed only once, checks that the bird dies only
		// once.
		scene.Touch (scene.rain);
		Assert.Same (scene.bird.dieClip, scene.bird.GetComponent<AudioSource> ().clip);
		scene.Play (1);
		Transform ghost = Engine.objects[^1].transform;
		Assert.Equal (new Vector3 (2, 2, 1), ghost.localScale);
		Assert.Equal (1, ghost.position.y);
		Assert.Equal ("banner banner-unit 320x50 Bottom created\nbanner loaded\nbanner hidden\nbanner shown\n", output.ToString ());
	}

	[Fact]
	public void DroppingFallsFromBird () {
		Random.InitState (1);
		scene.bird.transform.position = new Vector3 (1, 2, 0);
		scene.Touch (scene.rain);
		scene.Play (1);
		// -2.9 is 2 - 4.9 × 1², a fall of 64 frames of 1/64 second from height 2.
		Assert.Equal (new Vector3 (1, -2.9f, 0), scene.dropping.transform.position);
	}
}
