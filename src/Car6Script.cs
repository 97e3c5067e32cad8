using UnityEngine;

/// <summary>
/// Drives one traffic car along the road's z axis using valy as its z and valx as its lane x, and
/// flags a hit when the player touches it.
/// </summary>
public class Car6Script : MonoBehaviour {
	
	//gameobject declaration
	public popupmaterial _popupmaterial;
	public GameTimer _GameTimer;
	public Road11Movement _Road11Movement;
	public Pause _Pause;
	public CarGenerate _CarGenerate;
	public ButtonScript _ButtonScript;
	
	//variables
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
	
	//Hit Audio
	public AudioSource HitAudio;
	
	
	
	//initialization
	void Start () {
		//hit audio
		HitAudio.enabled = false;
		
		carhit = false;
		valy = -250;
		valx = _CarGenerate.carx;
	}
	
	// Update is called once per frame
	void Update () {
		//stops car when out of time or crashed
		if(_GameTimer.target == true || _popupmaterial.counter > 60)
		{
			speed = 0;
		}
		
		//if it is the selected car position for deploying then it will take random position of road and sets direction for speed movements
		if(_CarGenerate.carcheck == 6 && valy < -290 && _ButtonScript.buttontrigger == true && _Pause.pausetrigger == false)
		{
			// Spawns only when parked below -290 and this slot is the one CarGenerate chose, so
			// one car enters per choice.
			valy = -40;
			valx = _CarGenerate.carx;
			xmove = 0;
			// Random.Range with ints excludes the upper bound, so this yields 1 or 2 only.
			lftritchk = Random.Range(1,3);
			if(lftritchk == 1)
			{
				xmax =valx + 3.5f;
			}
			if(lftritchk == 2)
			{
				xmax = valx - 3.5f;
			}
			// Yields 1 to 6; every value sets checkshift, so it is always assigned on spawn.
			sideshift = Random.Range(1,7);
				if(sideshift == 1)
				{
				checkshift = -100;}
			if(sideshift == 2)
				{
				checkshift = -200;}
			if(sideshift == 3)
				{
				checkshift = -140;}
			if(sideshift == 4)
				{
				checkshift = -200;}
			if(sideshift == 5)
				{
				checkshift = -120;}
			if(sideshift == 6)
				{
				checkshift = -100;}
			// valy was just set to -40, which is above -80, so this always sets speeddiff to 0.25.
			if(valy > -80)
			{
				speeddiff = 0.25f;
			}
		}
		
		//resets position at the end
		if(valy < -200)
		{
			// Any value below -200 snaps to -300, which keeps the car below the -290 spawn
			// threshold until redeployed.
			valy = -300;
			
		}
			
		//resets the x and y positions for movement
		transform.position = new Vector3 (valx,1f,valy);
		
		if(_Pause.pausetrigger == false)
		{
			// Subtracting moves the car toward more negative z; negative speed plus speeddiff
			// moves it back up.
			valy = valy - (speed + speeddiff);
		}
		
		
		//checks the button press balue for movement action of the speed
		if(_ButtonScript.buttontrigger == false)
		{
			speedvar = 50;
			if(speed > -1)
			{
				speed = speed - 0.05f;
			}
			
			
			// With the button released, cars still near the front are parked at -300 instead of
			// drifting.
			if(valy > -100)
			{
				valy = -300;	
			}
			
		}
		
		if(ButtonScript.playing == false)
		{
			speed = -1;
		}
		if(_ButtonScript.buttontrigger == true)
		{
			// Pressing the button jumps speed to at least 1.1, then ramps by 0.05 a frame up to
			// 1.5 plus addspeed, e.g. 1.5 + 0.08 = 1.58 past 3000.
			if(speed < 1.1f)
			{
				speed = 1.1f;
			}
			speedvar = 70;
			speed = speed + 0.05f;
			if(speed > 1.5f + addspeed)
			{
				speed = 1.5f + addspeed;
			}
		}
		
		
		
		//speed variance invove
		counter1 = counter1 + 1;
		// Re-rolls the speed offset every 50 or 70 frames, only while the car is still near the
		// entry zone above -80.
		if(counter1 > speedvar && valy > -80)
		{
			speedvariance();
			counter1 = 0;
		}
		
		//collider check car positions
		//forward
		Vector3 forward = transform.TransformDirection (Vector3.forward);
		// A car ahead within 5.5 units overrides speeddiff, so this runs after speedvariance and
		// wins that frame.
		if(Physics.Raycast(transform.position,forward,5.5f))
		{
			speeddiff = 0.002f;
		}
		
		Debug.DrawRay(transform.position,forward*5.5f,Color.green);
		
		//backward
		Vector3 backward = transform.TransformDirection(Vector3.back);
		// Checked after the forward ray, so when both rays hit, the backward value -0.002 is kept.
		if(Physics.Raycast(transform.position,backward,5))
		{
			speeddiff = -0.002f;
		}
		
		Debug.DrawRay (transform.position,backward * 5,Color.red);
		
		
		//restoration at crash so that again he can come and hit "if not then hit can't be detected again"
		if(valy >= -90 && carhit == true)
		{
			valy = -250;
			carhit = false;
		}

		//acclaretion of speed according to the levels
        if(_Road11Movement.kilometers > 3000)
		{
			addspeed = 0.08f;
		}
		

 		if(_Road11Movement.kilometers > 6000)
		{
			addspeed = 0.10f;
		}

        if(_Road11Movement.kilometers > 10000)
		{
			addspeed = 0.12f;
		}


       if(_Road11Movement.kilometers > 16000)
		{
			addspeed = 0.16f;
		}


       if(_Road11Movement.kilometers > 20000)
		{
			addspeed = 0.20f;
		}
		
	}
	
	
	/// <summary>
	/// Speeds the variance.
	/// </summary>
	public void speedvariance()
	{
		// Returns 0 to 4 inclusive; each value maps to one speeddiff.
		speedrange = Random.Range(0,5);
		
		if(speedrange == 0)
		{
			speeddiff = 0.05f;
		}
		
		if(speedrange == 1)
		{
			speeddiff = 0.1f;
		}
		
		if(speedrange == 2)
		{
			speeddiff = 0.15f;
		}
		
		if(speedrange == 3)
		{
			speeddiff = 0.2f;
		}
		
		if(speedrange == 4)
		{
			speeddiff = 0.1f;
		}
		
	}
	
	//function for hit 
	void OnCollisionEnter (Collision collision)
	{
		// Matches by object name, so the player object must be named exactly "player".
		if(collision.gameObject.name == "player")
		{
			HitAudio.enabled = true;
			hit = true;
		}
	}
}
