/*
 * Scrolls a road segment toward negative z exactly as Road21Movement does, but starts at z 400 and
 * x 50, and wraps past -400 back to 400 minus speed.
 */
using UnityEngine;
public class Road22Movement : MonoBehaviour {
	

    public ButtonScript _ButtonScript;
	

	
	public float val;
	
	public float speed;
	
	public int xvalue;
	
	public int xpositioncheck;
	void Start () {
		val = 400;
		
		xpositioncheck = 1;
		
		// The x of 50 lasts only until the first wrap, where xpositioncheck 1 sets x to 0.
		xvalue = 50;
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
			// The second subtraction means a held button moves the segment by twice speed per
			// frame.
			val -= speed;
		}
		
		transform.position = new Vector3 ( xvalue,0,val );
		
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
