using UnityEngine;

public class healthbarmove : MonoBehaviour {
	
	//gameobjects
	public Pause _Pause;
	
	//variable
	public float counter;
	
	//initialization
	void Start () {
		// Starts at -2.1 and is clamped between -6 and -1.8, sliding the bar in or out by x
		// position.
		counter =-2.1f;
	}
	
		// Update is called once per frame
	void Update () {
		//positioning 
		transform.position = new Vector3(counter,4,-196.5f);

		//height positioning
		if(ButtonScript.playing == true || _Pause.pausetrigger == false)
		{
			counter = counter + 0.12f; 
			if(counter >= -1.8f)
			{
				counter = -1.8f;
			}
		}
	
		//height positioning
		if(ButtonScript.playing == false || _Pause.pausetrigger == true)
		{
			// Runs after the slide-in block, so when both conditions hold the two steps net -0.20
			// a frame.
			counter = counter - 0.32f; 
			if(counter <= -6)
			{
				counter = -6;
			}
		}
	}
}
