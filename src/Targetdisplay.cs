/*
 * While either GameTimer target flag is set, halts the road and car and lowers this panel to y
 * 2.5; otherwise it rises to y 20. The button handlers act on GameTimer's static targetachive
 * pair.
 */
using UnityEngine;

public class Targetdisplay : MonoBehaviour {
	public GameTimer _GameTimer;
	public KilometerScore _bestlap;
	public Road11Movement _Road11Movement;
	public Car1Script _Car1Script;
	public float valy;
	
	void Start () {
		valy = 2.5f;
	}
	
	
	void Update () {
		if(_GameTimer.target == true || _GameTimer.target1 == true){
			_Road11Movement.speed = 0f;
			_Car1Script.speeddiff = 0f;
			// Falls 1 per frame and clamps at 2.5, so from 20 it bottoms out after 18 frames.
			valy = valy-1f;
			if(valy <= 2.5f){
				valy = 2.5f;
			}
			this.transform.position = new Vector3(-0.0f,valy,-192.5f);
		}
		if(_GameTimer.target == false && _GameTimer.target1 == false){
			valy = valy+1f;
			if(valy >= 20f){
				valy = 20f;
			}
			this.transform.position = new Vector3(-0.1f,valy,-192.5f);
		}
	}

	/// <summary>
	/// Only targetachive 1 with targetachive1 below 2 clears target; the other listed pairs set
	/// targetcounter to 176, and unlisted pairs do nothing.
	/// </summary>
	public void targetokbtn(){
		if(GameTimer.targetachive == 1 && GameTimer.targetachive1 < 2){
			_GameTimer.target = false;
		}
		if(GameTimer.targetachive == 1 && GameTimer.targetachive1 == 2){
			_GameTimer.targetcounter = 176;
		}
		if(GameTimer.targetachive == 2 && GameTimer.targetachive1 == 2){
			_GameTimer.targetcounter = 176;
		}
		if(GameTimer.targetachive == 2 && GameTimer.targetachive1 < 2){
			_GameTimer.targetcounter = 176;
		}

		if(GameTimer.targetachive == 2 && GameTimer.targetachive1 == 3){
			_GameTimer.targetcounter = 176;
		}
		if(GameTimer.targetachive == 3 && GameTimer.targetachive1 < 2){
			_GameTimer.targetcounter = 176;
		}
		if(GameTimer.targetachive == 3 && GameTimer.targetachive1 == 2){
			_GameTimer.targetcounter = 176;
		}
	}
	public void continuebtn(){
		Application.LoadLevel("playermenu");
	}
}
