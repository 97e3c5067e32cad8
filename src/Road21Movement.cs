/*
 * Scrolls a road segment toward negative z. Without the button, speed eases down at 0.2 per second
 * to a floor of 0.5; while the button is held, it rises at 0.3 per second to 2. The segment wraps
 * once it passes -400.
 */
using UnityEngine;
public class Road21Movement : MonoBehaviour {
	
    public ButtonScript _ButtonScript;
	
	public float val;
	
	public float speed;
	
	public int xvalue;
	
	public int xpositioncheck;
	void Start () {
		xvalue = 0;
		
		xpositioncheck = 1;
	}
	
	// Update is called once per frame
	void Update () {
		
		
		val -= speed;
	
		if(_ButtonScript.buttontrigger == false){
			if(speed > 0.5f){
			speed -= 0.2f * Time.deltaTime;
			}
			if(speed <= 0.5f){
			speed = 0.5f;
			}
		}
		
		if(_ButtonScript.buttontrigger == true){
			speed += 0.3f * Time.deltaTime;
			if(speed >= 2){
			speed = 2.0f;
			}		
			// This second subtraction makes a held button move the segment by twice speed per
			// frame.
			val -= speed;
		}
		
		transform.position = new Vector3 ( xvalue,0,val );
		
		// The reset lands at 400 minus speed; xpositioncheck 1 to 5 picks x 0 to 800 in steps of
		// 200, and any other value never wraps.
		if(xpositioncheck == 1 && val <= -400)
		{
			xvalue = 0;
			
			val = 400;
			
			val -= speed;
		}
		
		if(xpositioncheck == 2 && val <= -400)
		{
			xvalue = 200;
			
			val = 400;
			
			val -= speed;
		}
		
		if(xpositioncheck == 3 && val <= -400)
		{
			xvalue = 400;
			
			val = 400;
			
			val -= speed;
		}
		
		if(xpositioncheck == 4 && val <= -400)
		{
			xvalue = 600;
			
			val = 400;
			
			val -= speed;
		}
		
		if(xpositioncheck == 5 && val <= -400)
		{
			xvalue = 800;
			
			val = 400;
			
			val -= speed;
		}
	}
}
