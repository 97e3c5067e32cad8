/*
 * Steers the bike by the device's sideways acceleration, and tips it over once play ends. While
 * playing, engine pitch and volume follow ButtonScript.acclerator. tilt accumulates input scaled
 * by Road11Movement.speed and sets the x position. When play stops, audio is muted and the bike
 * rolls to ±90 on a side chosen once by checker, unless GameTimer.bikedown.
 */
using UnityEngine;

public class PlayerControl : MonoBehaviour {
	public Road11Movement _Road11Movement;
	public GameTimer _GameTimer;
	public Pause _Pause;
	public ButtonScript _ButtonScript;
	public float accellread;
	public float xRotation;
	public float tilt;
	public float bikeangle;
	public int anglerange;
	public int angle;
	public bool rangechecker;
	 public int xrotate;
	public float anglereduce;
	public AudioSource CarAudio1;
	public float soundcound;
	
	// Use this for initialization
	void Start () {
		CarAudio1.enabled = true;
	
		rangechecker = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (ButtonScript.playing) {
						soundcound = _ButtonScript.acclerator;
						// acclerator runs from 0.2 to 1, so 0.95 gives volume 0.1, anything under
						// 0.9 is raised to 0.05, and pitch never drops below 0.4.
						audio.volume = soundcound - 0.85f;
						audio.pitch = soundcound;
						if (audio.volume < 0.05f) {
						audio.volume  = 0.05f;
						}
						if(audio.pitch <0.4f)
						{
						audio.pitch = 0.4f;
						}
				

				xRotation = Input.acceleration.x;

				// Example: input 0.5 at deltaTime 0.02 and speed 1 moves tilt by 0.5 × 0.02 × 1.8
				// × 4 = 0.072 per frame.
				tilt = tilt + xRotation * Time.deltaTime * 1.8F *(_Road11Movement.speed*4) ;
				if (xRotation > 0) {
					bikeangle = xRotation;
				}


				if (xRotation < 0) {
					
			bikeangle = xRotation;
				}
			
				if(tilt >= 4.5f)
				{
					tilt = 4.5f;
				}

				if (tilt <= -4.5f) {
						tilt = -4.5f;
				}
			// Past ±4.0 the bike is near the ±4.5 clamp, and zeroing bikeangle removes its yaw and
			// roll.
			if (tilt >4.0f ) {
							bikeangle = 0;
					}
			if ( tilt <-4.0f ) {
							bikeangle = 0;
					}
				transform.position = new Vector3 (tilt, 0.4f, -190f);
			if(!_Pause.pausetrigger)
			{
				// Skipped while paused, so the bike keeps its last pose.
				transform.eulerAngles = new Vector3 (0.0f, bikeangle*10*_Road11Movement.speed, bikeangle*2.5f*_Road11Movement.speed * -10);
				}
		} 
		if (_Pause.pausetrigger) {
			CarAudio1.enabled  = false;
			audio.volume  = 0.0f;
			audio.pitch = 0.0f;
			
		}
		if (!_Pause.pausetrigger) {
			CarAudio1.enabled  = true;
		}
		
		if (! ButtonScript.playing) {
			CarAudio1.enabled  = false;
			audio.volume  = 0.0f;
			audio.pitch = 0.0f;
			soundcound  = 0.05f;
						if(anglerange ==1)
						{
							xrotate = xrotate + 1;
							if(xrotate >=30)
							{
								xrotate = 30;
							}
						}
						if(anglerange ==0)
						{
							xrotate = xrotate - 1;
							if(xrotate <= -30)
							{
								xrotate = -30;
							}
						}
				// rangechecker is cleared after the first pick, so the fall side stays fixed for
				// this instance.
				checker();
				if(anglerange ==0 && !_GameTimer.bikedown)
				{
				angle = -90;
				}

				if(anglerange == 1  && !_GameTimer.bikedown)
				{
				angle = 90;
				}
			transform.position = new Vector3 (tilt, 0.4f, -188.81f);
			transform.eulerAngles = new Vector3 (0.0f,xrotate, angle);
				}

	// Later tiers override earlier ones. At exactly 4000 neither of the first two matches, so
	// anglereduce keeps its last value.
	if (_Road11Movement.kilometers < 4000.0f) {
				anglereduce = 0.0f;
		}

	if (_Road11Movement.kilometers > 4000.0f) {
			anglereduce = 0.25f;
		}
	if (_Road11Movement.kilometers >8000.0f ) {
			anglereduce = 0.5f;
		}
	if (_Road11Movement.kilometers > 12000.0f) {
			anglereduce = 0.75f;
		}
	if (_Road11Movement.kilometers > 16000.0f) {
			anglereduce = 1.0f;
		}
	if (_Road11Movement.kilometers > 20000.0f) {
			anglereduce = 1.2f;
		}

	}

	public void checker()
	{

		if (rangechecker) {
						anglerange = Random.Range (0, 2);
						rangechecker = false;
				}
	}
}
