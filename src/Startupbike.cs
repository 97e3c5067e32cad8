using UnityEngine;

/// <summary>
/// Slides the model in on entry: x falls 3 per frame from 80 to -2 and y 0.45 per frame from -8 to
/// -20.
/// </summary>
public class Startupbike : MonoBehaviour {
	public int couner;
	public float couner1;
	// Use this for initialization
	void Start () {
		couner = 80;
		couner1 = -8;
	}
	
	// Update is called once per frame
	void Update () {
		couner = couner - 3;
		if (couner <= -2) {
						couner = -2;
				}
		couner1 = couner1 - 0.45f;
		if (couner1 <= -20) {
						couner1 = -20;
				}
		transform.position = new Vector3 (couner, couner1, 89);
	}
}
