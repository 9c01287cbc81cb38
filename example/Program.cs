/*
 * Builds a scene of game objects through the engine stub, setting each script's fields, then reads
 * console lines. "flower" or "rain" sends that script a trigger message with the bird's collider,
 * and any other line is played as seconds of frames. After each line it prints the score, the dead
 * flag, the popup count, the dropping's height and the spinner's angle.
 */
using System;
using UnityEngine;

// Plays the scene's part, setting its scripts' fields as the Inspector would.
public class Scene {
	public Setup setup;
	public birdyLerp bird;
	public flowerCheck flower;
	public rainCheck rain;
	public dropMe dropping;
	public resizeToFit background;
	public spinMe spinner;

	public Scene (int width, int height) {
		// Engine.objects is static, so each new Scene first drops objects left by an earlier one.
		Engine.objects.Clear ();
		// Set before the first frame runs any script's Start.
		Screen.width = width;
		Screen.height = height;
		setup = Add<Setup> ();
		setup.adUnitId = "banner-unit";
		bird = Add<birdyLerp> ();
		bird.dieClip = new AudioClip ();
		bird.gameObject.AddComponent<AudioSource> ();
		bird.gameObject.AddComponent<Collider2D> ();
		flower = Add<flowerCheck> ();
		rain = Add<rainCheck> ();
		// Both scripts get the same bird and setup objects.
		flower.birdy = rain.birdy = bird.gameObject;
		flower.scriptObject = rain.scriptObject = setup.gameObject;
		flower.flowerClip = new AudioClip ();
		dropping = Add<dropMe> ();
		rain.poopy = dropping.gameObject;
		background = Add<resizeToFit> ();
		background.gameObject.AddComponent<SpriteRenderer> ().sprite = new Sprite { bounds = new Bounds { size = new Vector3 (2, 4, 0) } };
		spinner = Add<spinMe> ();
		// The parent object is never added to Engine.objects; only its activeSelf is read, by the
		// tests.
		spinner.transform.parent = new GameObject ().transform;
		// A zero-length frame runs Start once on every script, then Update with deltaTime 0.
		Engine.Frame (0);
	}

	/// <summary>
	/// Registering the object is what lets Engine.Frame find its script.
	/// </summary>
	static T Add<T> () where T : MonoBehaviour, new () {
		GameObject g = new GameObject ();
		Engine.objects.Add (g);
		return g.AddComponent<T> ();
	}

	public void Touch (MonoBehaviour script) {
		// If the script has no such non-public method, nothing happens.
		Engine.Send (script, "OnTriggerEnter2D", bird.GetComponent<Collider2D> ());
	}

	public void Play (float seconds) {
		// 1 second gives 64 frames and 0.5 gives 32; a leftover part of a step still plays one
		// whole frame, and zero or less plays none.
		for (; seconds > 0; seconds -= 1 / 64f)
			Engine.Frame (1 / 64f);
	}

	static void Main (string[] args) {
		// Width and height come from the first two arguments; missing or non-numeric ones throw.
		Scene scene = new Scene (int.Parse (args[0]), int.Parse (args[1]));
		Vector3 scale = scene.background.transform.localScale;
		Console.WriteLine ($"background scale {scale.x} x {scale.y}");
		for (string line; (line = Console.ReadLine ()) != null;) {
			// Any other line must parse as a float, or the loop throws.
			if (line == "flower") scene.Touch (scene.flower);
			else if (line == "rain") scene.Touch (scene.rain);
			else scene.Play (float.Parse (line));
			int popups = Engine.objects.FindAll (g => g.GetComponent<plusOne> () != null).Count;
			Console.WriteLine ($"score {scene.setup.score}, dead {scene.bird.dead}, popups {popups}, dropping y {scene.dropping.transform.position.y}, spinner {scene.spinner.transform.eulerAngles.z}");
		}
	}
}
