using UnityEngine;

public class PathGenerate : MonoBehaviour {
	public int counter;
	public int xpositioncheck;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Counter wraps back to 0 after 400 frames; the 1000 checks therefore never pass.
		counter = counter + 1;
		if (counter < 1000) {

		}
		if (counter > 1000) {

		}

		if (counter > 400) {
						counter = 0;
				}
	}
}
