/*
 * Shows a speed readout where upspeed and extraboost climb by one per frame toward the road's
 * speedup and boost, plus 124 per unit of accelerator.
 */
using UnityEngine;
using UnityEngine.UI;

public class KMDisplay : MonoBehaviour
{
	public ButtonScript _ButtonScript;
	public Road11Movement _Road11Movement;
	private Text text;
	public int extraboost;
	public int upspeed;
	void Awake ()
	{
		text = GetComponent<Text> ();
	}
	
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
		// increases value over few frames
		if (upspeed < _Road11Movement.speedup)
			upspeed = upspeed + 1;
		// km
		text.text = string.Empty + (int)(upspeed + _ButtonScript.acclerator * 124 + extraboost);
		// bursting boosters
		if (extraboost < _Road11Movement.boost)
			extraboost = extraboost + 1;
		// resets boosters
		if (_Road11Movement.boost < 5)
			extraboost = 0;
	}
}
