/*
 * Moves one traffic car along the road by lowering its z position valy each frame by speed plus
 * speeddiff, unless paused. It respawns at -40 in CarGenerate's lane carx when carcheck is 1, valy
 * is below -290 and the accelerator is held. Holding the accelerator keeps speed between 1.1 and
 * 1.5 + addspeed. Releasing it bleeds speed off and sends a near car back to -350. Raycasts and
 * speedvariance adjust speeddiff. A collision with the object named player sets hit, which
 * ButtonScript reads to end play.
 */
using UnityEngine;

public class Car1Script : MonoBehaviour {
	
	public popupmaterial _popupmaterial;
	public GameTimer _GameTimer;
	public Road11Movement _Road11Movement;
	public Pause _Pause;
	public CarGenerate _CarGenerate;
	public ButtonScript _ButtonScript;
	public float valy;
	public float valx;
	public float speed;
	public int counter1;
	public int speedrange;
	public float speeddiff;
	public bool positioncheck;
	public int speedvar;
	public float xmove;
	public float xmax;
	public int lftritchk;
	public bool hit;
	public bool carhit;
	public int sideshift;
	public int checkshift;
	public float addspeed;
	public AudioSource HitAudio;
	// Use this for initialization
	void Start () {
		HitAudio.enabled = false;

		carhit = false;
		valy = -250;
		valx = _CarGenerate.carx;
	
	}

	// Update is called once per frame
	void Update () {

		// Later steps in the same frame still change speed, so this zero holds only until the
		// button branches below run.
		if (_GameTimer.target || _popupmaterial.counter > 60) {
			 speed = 0;
			}

					if (_CarGenerate.carcheck == 1 && valy < -290 && _ButtonScript.buttontrigger == true) {
						valy = -40;
						valx = _CarGenerate.carx;
						xmove = 0;
						lftritchk = Random.Range (1, 3);
						if(lftritchk ==1)
						{
							xmax = valx + 3.5f;
							}
						if(lftritchk == 2)
						{
							xmax = valx - 3.5f;
							}

						sideshift = Random.Range(1,7);
						if(sideshift ==1)
						{
							checkshift = -100;
						}
						if(sideshift ==2)
						{
							checkshift = -200;
						}
					if(sideshift ==3)
						{
							checkshift = -140;
						}
						if(sideshift ==4)
						{
							checkshift = -200;
						}
						if(sideshift ==5)
						{
							checkshift = -120;
						}
						if(sideshift ==6)
						{
							checkshift = -100;
						}
					// valy was just set to -40 and every checkshift is -100 or lower, so this
					// always holds and each respawn starts with speeddiff 0.25.
					if(valy > checkshift)
					{
						speeddiff = 0.25f;
					}
				}

					// Any car that passes -200 jumps to -350, below the -290 respawn threshold, so
					// it becomes eligible again.
					if (valy < -200) {
					valy = -350;
				}
				transform.position = new Vector3 (valx, 1.0f, valy);
				if(!_Pause.pausetrigger)
				{
				valy = valy - (speed+speeddiff);
				}
					if (!_ButtonScript.buttontrigger) {
					speedvar = 50;
					if (speed > -1) {
						speed = speed - 0.05f;
							}

					if (valy > -100) {
						valy = -350;
					}
				}
		// A negative speed makes the subtraction below raise valy, so after play ends the car
		// moves the other way.
		if (ButtonScript.playing == false) {
			speed  = -1;
				}
				if (_ButtonScript.buttontrigger) {
				if (speed < 1.1f) {
								speed = 1.1f;
						}
						speedvar = 70;
						speed = speed + 0.05f;
						if (speed > 1.5f + addspeed) {
								speed = 1.5f + addspeed;
						}
				}
				counter1 = counter1 + 1;
				// speedvariance fires every speedvar frames (70 while held, 50 while released),
				// but only while the car is still near its spawn point above -80.
				if (counter1 > speedvar && valy > -80) {
						speedvariance ();
						counter1 = 0;
				}

				Vector3 forward = transform.TransformDirection(Vector3.forward);
		if (Physics.Raycast(transform.position,forward, 5.5f)) {
						speeddiff = 0.002f;
				}
		
		  Debug.DrawRay (transform.position, forward * 5.5f, Color.green);


		// This check runs after the forward one, so when both rays hit, the -0.002 wins.
		Vector3 backward = transform.TransformDirection(Vector3.back);
		if (Physics.Raycast(transform.position,backward, 5)) {
				speeddiff = -0.002f;
				}
		
		Debug.DrawRay (transform.position, backward * 5, Color.red);

		if (valy >= -90 && carhit == true) {
						valy = -250;
						carhit = false;
				}

		// The tiers run in order and later ones override earlier ones: at 12000 kilometers
		// addspeed ends at 0.2, so the speed cap is 1.7.
		if (_Road11Movement.kilometers > 3000) {
						addspeed = 0.1f;
				}
		if (_Road11Movement.kilometers > 6000) {
			addspeed = 0.15f;
		}

		if (_Road11Movement.kilometers > 10000) {
			addspeed = 0.2f;
		}
		if (_Road11Movement.kilometers > 16000) {
			addspeed = 1.25f;
		}
		if (_Road11Movement.kilometers > 20000) {
			addspeed = 1.3f;
		}

	}

	public void speedvariance()
	{
		// Range(0, 5) yields the integers 0 to 4, and each maps to one speeddiff.
		speedrange = Random.Range (0, 5);
		if (speedrange == 0) {
						speeddiff = 0.05f;
				}
		if (speedrange == 1) {
						speeddiff = 0.08f;
				}
		if (speedrange == 2) {
						speeddiff = 0.12f;
				}
		if (speedrange == 3) {
						speeddiff = 0.15f;
				}
		if (speedrange == 4) {
						speeddiff = 0.13f;
				}
	}

	void OnCollisionEnter (Collision collision)
	{
		if (collision.gameObject.name == "player") {
			HitAudio.enabled = true;
			hit = true;
				
					}

	}
}
