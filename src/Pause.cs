using UnityEngine;

public class Pause : MonoBehaviour {
	public Road11Movement _Road11Movement;
	public Car1Script _Car1Script;
	public bool pausetrigger;
	public float valy;
	// Use this for initialization
	void Start () {
		pausetrigger = false;
		valy = 20;
	}
	
	// Update is called once per frame
	void Update () {
		// While paused the road and first car are stopped and the panel moves down 1 per frame to
		// y 2.22, then back up to 20 on resume.
		if (pausetrigger) {
						_Road11Movement.speed = 0.0f;
						_Car1Script.speeddiff = 0.0f;
						valy = valy - 1;
						// At rest the panel steps to 1.22 and back each frame, so the interstitial
						// is shown only on the frame the panel arrives.
						if (valy <= 2.22f) {
							if (valy > 1.22f) {
								addscript.Instance.ShowInterstitial();
							}
								valy = 2.22f;
						}
						transform.position = new Vector3 (-0.0f,valy,-192.5f);
				}

				if (!pausetrigger) {
						valy = valy + 1;
						if (valy >= 20) {
								valy = 20;
						}
						transform.position = new Vector3 (-0.1f, valy, -192.5f);
				}
	}

	public void onpause()
	{
		pausetrigger = true;
	}

	public void resumegame()
	{
		pausetrigger = false;
	}

	public void restartgame()
	{
		Application.LoadLevel ("play");
	}

	public void menurestart()
	{
		Application.LoadLevel ("playermenu");
	}

}
