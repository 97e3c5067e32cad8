/*
 * Moves a second road segment that starts 400 units ahead of Road11Movement's, copying its speed
 * each frame, standing still while paused, and wrapping from -400 back to 400.
 */
using UnityEngine;
public class Road12Movement : MonoBehaviour {
	
	public ButtonScript _ButtonScript;
	
	public Road11Movement _Road11Movement;
	
	public Pause _Pause;
	
	public float val;
	
	public int xvalue;
	
	public int xpositioncheck;
	
	public float speed;
	void Start () {
		xpositioncheck = 1;
		
		xvalue = 0;
		
		val = _Road11Movement.val + 400;
		
		speed = 0;
		
	}
    void Update () {
			
		speed = _Road11Movement.speed;
		
		
		if(_Pause.pausetrigger == true){
			speed = 0;	
		}
		val -= speed;
		
		transform.position = new Vector3 ( xvalue,0,val );
		
		if(val <= -400)
		{
			xvalue = 0;
			
			val = 400;
		}
	}
}
