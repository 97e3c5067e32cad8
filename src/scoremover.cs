/*
 * Sets the object at y 4.28 only while playing and unpaused, otherwise at -2.2; the position is
 * applied before these checks, so changes show one frame later.
 */
using UnityEngine;
public class scoremover : MonoBehaviour {
	
	public Pause _Pause;
	
	public float yvalue;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3 (0,yvalue,-187.35f);
		
		if(ButtonScript.playing == false){
			yvalue = -2.2f;
		}
		
		if(_Pause.pausetrigger == true){
			yvalue = -2.2f;
		}
		
		if(_Pause.pausetrigger == false && ButtonScript.playing == true){
			yvalue = 4.28f;
		}
	}
}
