using UnityEngine;

public class RayCheck : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 fwd = transform.TransformDirection(Vector3.left);
		// Casts two units along the object's local left and draws the ray in the scene view only
		// when something is hit.
		if (Physics.Raycast(transform.position,fwd, 2)) {
				Debug.DrawRay (transform.position, fwd * 2, Color.yellow);

				}



	}
}
