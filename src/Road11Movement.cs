/*
 * Moves a road segment toward negative z by speed each frame unless paused, wraps it from -400 to
 * 400, and adds speed to kilometers even while paused. Speed settles without the button, climbs to
 * a cap while it is held, drops on car hits, and the cap rises with kilometer tiers.
 * Road12Movement and speedup read speed and kilometers.
 */
using UnityEngine;
public class Road11Movement : MonoBehaviour {
	
	public Pause _Pause;
	
	public Car1Script _Car1Script;
	
	public Car2Script _Car2Script;
	
	public Car3Script _Car3Script;

	public Car4Script _Car4Script;

	public Car5Script _Car5Script;

	public Car6Script _Car6Script;
	
	public ButtonScript _ButtonScript;
	
	public float val;
	
	public float speed;
	
	public int xvalue;
	
	public int xpositioncheck;
	
	public float kilometers;
	
	public int boost;
	
	public int boostcounter;
	
	public float speedinc;
	
	public float speedadd;
	
	public int speedup;
	void Start () {
		xpositioncheck = 1;
		
		xvalue = 0;
		
		speed = 0.5f;
		
		speedup = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(_Pause.pausetrigger != true){
		val -= speed;
		}
		
		kilometers += speed ;
		
		transform.position = new Vector3 ( xvalue,0,val );
		// Idle trace: 0.48 plus 0.02 gives 0.5, which snaps to 0.6, minus 0.026 gives 0.574. From
		// then on each frame goes 0.574 to 0.6 to 0.574, so idle speed holds at 0.574.
		if(_ButtonScript.buttontrigger == false){
			boost = 0;
			
			boostcounter = 0;
			
			if(speed < 0.5f){
			speed += 0.02f;
			}
			
			if(speed >= 0.5f && speed < 0.6f){
				speed = 0.6f;	
			
			
			}
			
			if(speed >=0.6f){
				speed -= 0.026f;
			}
		
		}
		
		if(_ButtonScript.buttontrigger == true){
		   
			boostcounter += 1;					
			
			if(boostcounter > 300){
				
			  boost += 10;	
			  
			  boostcounter = 0;
			}
			
			if(boost >= 30){
				boost = 30;
			}
			speed += 0.01f;
		// Cap example: boost 30, speedinc 0.64 and speedadd 0 give 1.6 + 0.6 + 0.64 = 2.84.
		if(speed >= 1.6f + (boost / 50f) + speedinc + speedadd){
			speed = 1.6f + (boost / 50f) + speedinc + speedadd;
		}
		
		}
		
		
		if(val <= -400)
		{
			xvalue = 0;
			
			val = 400;
		}
		// Each hit subtracts 1 and stops the road if the result is under 1, e.g. speed 1.5 becomes
		// 0.5, then 0.
		if(_Car1Script.hit == true){
		  speed -= 1f;	
		  
		  if(speed < 1f){
		  speed = 0;
		  }
		}
		
		if(_Car2Script.hit == true){
		  speed -= 1f;	
		  
		  if(speed < 1f){
		  speed = 0;
		  }
		}
		
		if(_Car3Script.hit == true){
		  speed -= 1f;	
		  
		  if(speed < 1f){
		  speed = 0;
		  }
		}

		if(_Car4Script.hit == true){
		  speed -= 1f;	
		  
		  if(speed < 1f){
		  speed = 0;
		  }
		}
		
		if(_Car5Script.hit == true){
		  speed -= 1f;	
		  
		  if(speed < 1f){
		  speed = 0;
		  }
		}
		
		if(_Car6Script.hit == true){
		  speed -= 1f;	
		  
		  if(speed < 1f){
		  speed = 0;
		  }
		}
		
		// Later checks override earlier ones, so the highest tier passed wins; at exactly 3000
		// neither of the first two runs.
		if(kilometers < 3000){
			speedup = 26;
		}
		
		if(kilometers > 3000){
			speedinc = 0.24f;
			
			speedup = 46;
		}
		
		if(kilometers > 6000){
			speedinc = 0.34f;
			
			speedup = 66;
		}
		
		if(kilometers > 9000){
			speedinc = 0.44f;
			
			speedup = 86;
		}
		
		if(kilometers > 12000){
			speedinc = 0.54f;
			
			speedup = 106;
		}
		
		if(kilometers > 15000){
			speedinc = 0.64f;
			
			speedup = 126;
		}
	}
}
