/*
 * Tracks which bike is chosen in the static bikenumber. The left and right buttons step it by one
 * and set _menudetailsmove.trigger. Each frame, Update reloads GameTimer.targetachive from
 * PlayerPrefs, keeps the screen awake and quits on Escape.
 */
using UnityEngine;

public class BikeSelection : MonoBehaviour {
	public static float bikenumber;
	public static int bikeposition;
	public static int counern;
	public menudetailsmove _menudetailsmove;

	// Use this for initialization
	void Start () {
	ButtonScript.playing = true;

	}
	
	// Update is called once per frame
	void Update () {
		GameTimer.targetachive = PlayerPrefs.GetInt("targetachive");
		Debug.Log ("sss" + GameTimer.targetachive);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (Input.GetKeyDown (KeyCode.Escape)) {
			
			
			Application.Quit();
		
		}
		// Wraps the value: stepping up from 1 gives 2, which resets to -1, and stepping down from
		// -1 gives -2, which resets to 1, so it cycles -1, 0, 1.
		if (bikenumber > 1) {
						bikenumber = -1;
				}
		if (bikenumber < -1) {
						bikenumber = 1;
				}

	}

	public void bikeselectionbtnl()
	{
		_menudetailsmove.trigger = true;
		bikenumber = bikenumber +1;
	}
	public void bikeselectionbtnr()
	{
		_menudetailsmove.trigger = true;
		bikenumber = bikenumber -1;
	}

	public void startplay()
	{
		Application.LoadLevel ("play");
	}
}
