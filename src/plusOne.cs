/*
 * Rising marker that is placed on the bird and destroys itself once it has climbed its target
 * height.
 */
using UnityEngine;
using UnityEngine.UI;

public class plusOne : MonoBehaviour {
	public GameObject birdy;
	private Vector3 endPos;
	public bool ghost;

	// Use this for initialization
	void Start () {
		this.transform.position = birdy.transform.position;
		float moveDist = 1.0f;
		// Ghost markers copy the bird's scale and rise 3 units instead of 1.
		if (ghost) {
			this.transform.localScale = birdy.transform.localScale;
			moveDist = 3;
		}
		endPos = new Vector3 (this.transform.position.x, this.transform.position.y + moveDist, 0);
	}
	
	// Update is called once per frame
	void Update () {
		this.transform.Translate (Vector3.up*Time.deltaTime);

		// For example, a plain marker starting at y=2 is removed once it reaches y=3.
		if (this.transform.position.y >= endPos.y) {
			Destroy(this.gameObject);
		}
	}
}
