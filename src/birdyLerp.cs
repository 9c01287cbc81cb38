/*
 * Holds the bird's dead flag and death clip, with no methods.
 */
using UnityEngine;

public class birdyLerp : MonoBehaviour {
	public bool dead;
	public AudioClip dieClip;
}
