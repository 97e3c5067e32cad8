using UnityEngine;

public class menubik1 : MonoBehaviour {
	
	//vairbles
	public int counter;
	
	//initialization
	void Start () {
		// The bike drops from y 70 by 7 a frame and settles at 0 after 10 frames.
		counter = 70;
	}
	
	
		// Update is called once per frame
	void Update () {
		//from center to the top and the do in sync
		if(BikeSelection.bikenumber == 1)
		{
			counter = counter - 7;
			if(counter < 0)
			{
				counter = 0;
			}
			transform.position = new Vector3(0,counter,0);
		}
	
		// When another bike is chosen this one parks at y 150 and resets so it animates again next
		// time.
		if(BikeSelection.bikenumber == 0)
		{
			transform.position = new Vector3(0,150,0);
			counter = 70;
		}
		if(BikeSelection.bikenumber == -1)
		{
		transform.position = new Vector3(0,150,0);
		counter = 70;
		}
	}
}
