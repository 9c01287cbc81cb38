/*
 * Stretches this sprite so it exactly fills the main orthographic camera's view.
 */
using UnityEngine;

public class resizeToFit : MonoBehaviour {


	// Use this for initialization
	void Start () {
		SpriteRenderer sr = GetComponent<SpriteRenderer>();
		
		float worldScreenHeight = Camera.main.orthographicSize * 2;
		// With orthographic size 5 the height is 10, and at 1920x1080 the width is 10/1080*1920,
		// about 17.8.
		float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;
		transform.localScale = new Vector3(
			worldScreenWidth / sr.sprite.bounds.size.x,
			worldScreenHeight / sr.sprite.bounds.size.y, 1);
	}
}
