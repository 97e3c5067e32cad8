/*
 * Slides this object down to y 0 while BikeSelection.bikenumber is -1, and parks it at y -150 when
 * the value is 1 or 0.
 */
using UnityEngine;

public class menubik3 : MonoBehaviour {
	
	//vairables
	public int counter;
	
	//initialzation
	void Start () {
		counter = 70;
	}
	
	// Update is called once per frame
	void Update () {
		if(BikeSelection.bikenumber == 1)
		{
			transform.position = new Vector3(0,-150,0);
			// Resetting to 70 on every unselected frame makes the slide restart from y 70 each
			// time this bike is chosen.
			counter = 70;
		}
		if(BikeSelection.bikenumber == 0)
		{
			transform.position = new Vector3(0,-150,0);
			counter = 70;
		}
		if(BikeSelection.bikenumber == -1)
		{
			counter = counter - 7;
			if(counter < 0)
			{
				counter = 0;
			}
			transform.position = new Vector3(0,counter,0);
		}
	}
}
