using UnityEngine;

/// <summary>
/// Stores the chosen bike colour in a static field so it is shared by every instance and scene.
/// </summary>
public class color1 : MonoBehaviour {
	
	//main variable
	public static int buttonselected;
	
	
	//initailization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	//functions for bike colors
	public void bike1color()
	{
		buttonselected = 1;
	}
	public void bike2color()
	{
		buttonselected = 2;
	}
	public void bike3color()
	{
		buttonselected = 3;
	}
}
