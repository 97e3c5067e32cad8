/*
 * Turns the accelerator button's hold state into an acclerator value and owns the static playing
 * flag. accledown and accleup set buttontrigger. Each frame, Update ramps acclerator up by 0.01 to
 * a cap of 1 while the button is held, or down by 0.02 to a floor of 0.2 while it is released. A
 * hit on any of the six cars clears buttontrigger and sets playing false.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonScript : MonoBehaviour {
	public GameTimer _GameTimer;
	public Car1Script _Car1Script;
	public Car2Script _Car2Script;
	public Car3Script _Car3Script;
	public Car4Script _Car4Script;
	public Car5Script _Car5Script;
	public Car6Script _Car6Script;
	public bool buttontrigger;
	public float acclerator;
	public Scrollbar HealthBar;
	public static bool playing;
	public AudioSource CarAudio2;
	
	void Start ()
	{
		playing = true;

		buttontrigger = false;

		acclerator = 0.2f;


	}
	
	void Update ()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (Input.GetKeyDown (KeyCode.Escape)) {
			
			
			Application.Quit ();
		}

	
		if (buttontrigger) {
			acclerator = acclerator + 0.01f;
			if(acclerator >= 1)
			{
				acclerator  = 1;
			}
		}

		if (! buttontrigger) {
			acclerator = acclerator - 0.02f;
			if(acclerator <= 0.2f)
			{
				acclerator = 0.2f;
			}
		}
		// Runs after the ramp, so once play stops acclerator sits at 0.01, below the 0.2 floor,
		// and CarAudio2 stays off until playing is true again.
		if (playing == false) {
			acclerator = 0.01f;
			CarAudio2.enabled  = false;
		}
		if (playing) {
			CarAudio2.enabled  = true;
		}

		if (_Car1Script.hit) {
			buttontrigger = false;
			playing = false;
		}
		if (_Car2Script.hit) {
			buttontrigger = false;
			playing = false;
		}

		if (_Car3Script.hit) {
			buttontrigger = false;
			playing = false;
		}

		if (_Car4Script.hit) {
			buttontrigger = false;
			playing = false;
		}

		if (_Car5Script.hit) {
			buttontrigger = false;
			playing = false;
		}

		if (_Car6Script.hit) {
			buttontrigger = false;
			playing = false;
		}

	}

	public void accledown()
	{
			buttontrigger = true;

	}

	public void accleup()
	{
			buttontrigger = false;
		}
		
}
