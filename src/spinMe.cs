using UnityEngine;

public class spinMe : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Spins only while the parent is active, so a parent is required.
		if (transform.parent.transform.gameObject.activeSelf){
			// Turns 90 degrees per second clockwise.
			transform.Rotate (0, 0, -90*Time.deltaTime);
		}
	}
}
