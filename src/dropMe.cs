using UnityEngine;

public class dropMe : MonoBehaviour {
	public bool dropping;
	public float currentFallTime;
	private Vector3 startPos;

	public void setStart () {
		startPos = this.transform.position;
	}

	void Update () {
		// Falls from rest: 4.9 t^2 units below the start after t seconds.
		if (dropping) {
			currentFallTime += Time.deltaTime;
			this.transform.position = new Vector3 (startPos.x, startPos.y - 4.9f * currentFallTime * currentFallTime, startPos.z);
		}
	}
}
