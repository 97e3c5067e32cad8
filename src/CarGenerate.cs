/*
 * Decides when and where a car may enter. A frame timer resets to 0 on each frame the accelerator
 * isn't held. Once it passes timermax, it picks carcheck from 1 to 6 and a lane carx of -3.5, 0 or
 * 3.5. timermax drops from 26 to 18 as Road11Movement.kilometers grows, so cars come more often.
 */
using UnityEngine;

public class CarGenerate : MonoBehaviour {
	public ButtonScript _ButtonScript;
	public Road11Movement _Road11Movement;
	public int carcheck;
	public int timer;
	public int CarPosition;
	public float carx;
	public int timermax;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (_Road11Movement.kilometers < 3000.0F) {
			timermax = 26;
		}

		else if (_Road11Movement.kilometers < 6000.0F) {
			timermax = 23;
		}
		else if (_Road11Movement.kilometers < 10000.0F) {
			timermax = 21;
		}
		else if (_Road11Movement.kilometers > 10000.0F ) {
			timermax = 18;
		}

		if(!_ButtonScript.buttontrigger)
			{
			timer = 0;
			}
		
			timer = timer + 1;
			if (timer > timermax) {
			CarChecking ();
			timer = 0;
			CarPositioning();

			}      
	}
	public void CarChecking()
	{
		carcheck = Random.Range(1,7);
	}

	public void CarPositioning()
	{
		CarPosition = Random.Range (1, 4);
		if (CarPosition == 1) {
						carx = -3.5f;
				}
		if (CarPosition == 2) {
						carx = -0.0f;
				}
		if (CarPosition == 3) {
						carx = 3.5f;
				}
	}
}
