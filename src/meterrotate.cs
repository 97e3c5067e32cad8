using UnityEngine;

public class meterrotate : MonoBehaviour {
	
	//variables
	public float acclerator;
	
	//GameObjects
	public ButtonScript _ButtonScript;
	
	//initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		//rotate movement
		transform.eulerAngles = new Vector3(acclerator*0.5f,90,-90);
		
		//button control
		if(_ButtonScript.buttontrigger == true)
		{
			acclerator = acclerator + 1;
			if(acclerator >= 300)
			{
				acclerator = 300;
			}
		}
		if(_ButtonScript.buttontrigger == false)
		{
			acclerator = acclerator - 1;
			// Values at or below 1 snap to 0 so the needle rests exactly at zero.
			if(acclerator <= 1)
			{
				acclerator = 0;
			}
		}
		
		if(ButtonScript.playing == false)
		{
			acclerator = 0;
		}
		
	}
}
