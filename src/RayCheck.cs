using UnityEngine;

public class RayCheck : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 left = transform.TransformDirection(Vector3.left);
		// Casts two units along the object's local left and draws the ray in the scene view only
		// when something is hit.
		if (Physics.Raycast(transform.position,left, 2)) {
				Debug.DrawRay (transform.position, left * 2, Color.yellow);

				}



	}
}
