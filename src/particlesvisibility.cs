using UnityEngine;

public class particlesvisibility : MonoBehaviour {
	public ParticleSystem Sphere;
	public ButtonScript _ButtonScript;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Emission follows buttontrigger each frame; live particles still finish after it turns off.
	if (_ButtonScript.buttontrigger == true)
		{
			Sphere.enableEmission = true;
			
		}
		if (_ButtonScript.buttontrigger == false)
		{
			Sphere.enableEmission = false;
		}
	}
}
