/*
 * Keeps the object at x -20 on target, stopped play or pause, and at -5 only when none hold; each
 * position uses the previous frame's xvalue.
 */
using UnityEngine;

public class scoremoverr : MonoBehaviour {
	public GameTimer _GameTimer;
	public Pause _Pause;
	public float xvalue;
	void Start () {
		xvalue = -20f;
	}
	
	
	void Update () {
		transform.position = new Vector3(xvalue,4f,-187.35f);
		if(_GameTimer.target == true){
			xvalue = -20.0f;
		}
		if(ButtonScript.playing == false){
			xvalue = -20.0f;
		}
		if(_Pause.pausetrigger == true){
			xvalue = -20.0f;
		}
		if(_Pause.pausetrigger == false && ButtonScript.playing == true && _GameTimer.target == false){
			xvalue = -5.0f;
		}
	}
}
