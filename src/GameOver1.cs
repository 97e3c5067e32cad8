/*
 * Brings the game-over panel into view once ButtonScript.playing is false. On every such frame it
 * calls addscript.Instance.ShowInterstitial and counts frames. From the eighth frame on, mover
 * falls 0.7 per frame from 20 to its 2.15 floor, about 26 frames. While playing, mover is held at
 * 20.
 */
using UnityEngine;

public class GameOver1 : MonoBehaviour {

	public Car1Script _Car1Script;
	public Car2Script _Car2Script;
	public Car3Script _Car3Script;
	public Car4Script _Car4Script;
	public Car5Script _Car5Script;
	public Car6Script _Car6Script;
	public float mover;
	public bool restarter;
	public int counter;
	// Use this for initialization
	void Start () {
		mover = 20;
		restarter = false;
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3 (-0,mover,-193);
		transform.eulerAngles = new Vector3(20.0f,0.0f,0);
		if (!ButtonScript.playing) {
			addscript.Instance.ShowInterstitial();
			counter = counter + 1;
			if(counter >=8 )
			{
				counter = 8 ;
				mover = mover-0.7f;
			if (mover <2.15f ) {
				mover =  2.15f ;
					}
			}
			
		}
		if (ButtonScript.playing) {
			mover = 20;
			
			if(mover > 20)
			{
				mover = 20;  
			}
		}
	}

	public void menurestart()
	{
		Application.LoadLevel ("playermenu");
	}

	/// <summary>
	/// Clears every car's hit flag and sets the static playing back to true before reloading the
	/// play scene.
	/// </summary>
	public void restartgame()
	{
		_Car1Script.hit = false;
		_Car2Script.hit = false;
		_Car3Script.hit = false;
		_Car4Script.hit = false;
		_Car5Script.hit = false;
		_Car6Script.hit = false;
		restarter = true;
		Debug.Log ("replay" + restarter);
		ButtonScript.playing = true;
		Application.LoadLevel ("play");
	}
}
