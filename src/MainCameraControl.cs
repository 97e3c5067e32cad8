/*
 * Shakes the camera sideways when play ends. The counter runs 1 to 7 while shake steps 0.15 and
 * flips to -0.3 past 0.3. The device vibrates on the first two frames. From 8 on, shake is zero
 * and counter stays at 9.
 */
using UnityEngine;

public class MainCameraControl : MonoBehaviour {
	public float shake;
	public int counter;
	public float shakepoint;
	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (! ButtonScript.playing ) {
			if(counter<10)
			{
			counter = counter + 1;
				if(counter >=8 )
			{
				counter = 9 ;
				shake = 0;
			}
				if(counter<3)
				{
					Handheld.Vibrate();
	
				}
			if(counter<8)
				{
			shake = shake+0.15f;
					
				  if(shake>0.3f)
				   {
				    shake = -0.3f;
				
					}
				 
				}
			}
		}
		transform.position = new Vector3 (shake,3.5f,-196);
	}
}
