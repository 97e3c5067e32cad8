using UnityEngine;

public class Tirerotate : MonoBehaviour {
			public float counter;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins the wheel 5 degrees per frame, wrapping from 360 back to 0.
		counter = counter + 5;
		if (counter >= 360) {
						counter = 0;
				}
		transform.eulerAngles = new Vector3 (counter,0.0f,0.0f);
	}
}
