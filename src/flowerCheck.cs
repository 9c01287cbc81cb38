/*
 * Awards a point when the living bird enters this 2D trigger: it plays flowerClip, increments the
 * Setup score and spawns a plusOne marker.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class flowerCheck : MonoBehaviour {
	public GameObject birdy;
	public GameObject scriptObject;
	public AudioClip flowerClip;
	
	void OnTriggerEnter2D(Collider2D col){
		if (col.transform.gameObject == birdy){
			if (!birdy.GetComponent<birdyLerp>().dead){
				birdy.GetComponent<AudioSource>().clip = flowerClip;
				birdy.GetComponent<AudioSource>().Play ();
				scriptObject.GetComponent<Setup>().score += 1;
				GameObject myText =  Instantiate(Resources.Load("plusOne",typeof(GameObject))) as GameObject;
				// The marker reads birdy in its Start, and assigning it right after Instantiate
				// happens before Start runs.
				myText.GetComponent<plusOne>().birdy = birdy;
			}
		}
	}
}
