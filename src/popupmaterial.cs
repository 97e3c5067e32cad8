/*
 * Shows material1 and counts frames while tilt reaches 4.5 either way. After more than 60 such
 * frames in a row, it stops play and the road.
 */
using UnityEngine;
public class popupmaterial : MonoBehaviour {
	public Road11Movement _Road11Movement;
	public PlayerControl _PlayerControl;
	public ButtonScript _ButtonScript;
	public int counter;
	public Material material1 ;
	public Material material2 ;
	void Start () {
	
	}
	
	
	void Update () {
		if(_PlayerControl.tilt >= 4.5f || _PlayerControl.tilt <= -4.5f){
			counter = counter+1;
			renderer.sharedMaterial=material1;
		}
		else{
			counter = 0;
			renderer.sharedMaterial = material2;
		}
		if(counter > 60){
			ButtonScript.playing = false;
			_Road11Movement.speed = 0;
		}

	
	}
}
