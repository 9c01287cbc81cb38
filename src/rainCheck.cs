/*
 * Kills the bird when any collider enters this 2D trigger during play: it plays the bird's death
 * clip, marks it dead, spawns a ghost marker, sometimes drops poopy at the bird, and shows the
 * Setup banner ad.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class rainCheck : MonoBehaviour {
	public GameObject birdy;
	public GameObject scriptObject;
	public GameObject poopy;
	
	void OnTriggerEnter2D(Collider2D col){
		if (scriptObject.GetComponent<Setup>().gameOn){
			if (!birdy.GetComponent<birdyLerp>().dead){
				birdy.GetComponent<AudioSource>().clip = birdy.GetComponent<birdyLerp>().dieClip;

				birdy.GetComponent<AudioSource>().Play ();
				birdy.GetComponent<birdyLerp>().dead = true;
				GameObject ghost =  Instantiate(Resources.Load("ghost",typeof(GameObject))) as GameObject;
				ghost.GetComponent<plusOne>().birdy = birdy;

				// Random.Range returns a float from 0 to 100, so a value below 50 triggers the
				// drop about half the time.
				float rando = Random.Range(0f, 100f);
				if (rando < 50){
					poopy.transform.position = birdy.transform.position;
					poopy.GetComponent<dropMe>().setStart ();
					poopy.GetComponent<dropMe>().dropping = true;
					poopy.GetComponent<dropMe>().currentFallTime = 0.0f;
				}

				scriptObject.GetComponent<Setup>().bannerView.Show();
			}
		}
	}
}
