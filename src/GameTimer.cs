/*
 * Runs a level countdown clock and the level progression built on it. Start picks the starting
 * hours, lap count and road speed bonus from the static targetachive level. Update checks each
 * frame whether the clock has run out and compares the KilometerScore with the level goal (10,
 * then 20). It then either stops play or moves to the next level after a hold of about 176 frames
 * counted in targetcounter. While target is true the clock is frozen; otherwise it drops one unit
 * per frame while playing and not paused.
 */
using UnityEngine;

using UnityEngine.UI;

public class GameTimer : MonoBehaviour
{
	public Road11Movement _Road11Movement;
	public Car1Script _Car1Script;
	public KilometerScore _bestlap;
	public float score;
	public Pause _Pause;
	public PlayerControl _PlayerControl;
	public int gametimersecond;
	public int gametimerminute;
	public int gametimerhour;
	private Text text;
	public int addvalue;
	/// <summary>
	/// Static, so the level reached carries over when the scene reloads; values below 2 are treated
	/// as level 1.
	/// </summary>
	public static int targetachive;
	/// <summary>
	/// Sub-state of the level: 1 while running, 2 after a pass or a level 1 fail, 3 after a level 2
	/// fail.
	/// </summary>
	public static int targetachive1;
	public int checkertarget;
	public int targetcounter;
	public bool target;
	public bool target1;
	public bool bikedown;
	public int lap;
	
	void Awake ()
	{
		text = GetComponent<Text> ();
	}
	
	void Start ()
	{
		bikedown = false;
		target = true;
		gametimersecond = 0;
		gametimerminute = 0;
		gametimerhour = 0;
		if (targetachive < 2) {
			gametimerhour = 3;
			_bestlap.score = 0f;
			lap = 10;
			_Road11Movement.speedadd = 0f;
		}
		if (targetachive == 2) {
			gametimerhour = 5;
			_bestlap.score = 0f;
			lap = 20;
			_Road11Movement.speedadd = 0.2f;
		}
		if (targetachive > 2) {
			gametimerhour = 9;
			_bestlap.score = 0f;
			lap = 35;
			_Road11Movement.speedadd = 0.3f;
		}
	}

	void Update ()
	{
		PlayerPrefs.SetInt ("targetachive", targetachive);
		if (targetachive < 2) {
			targetachive = 1;
		}
		// While target is true this counts frames; after 181 frames target clears and the clock
		// runs.
		if (target == true)
			targetcounter = targetcounter + 1;
		if (targetcounter > 180) {
			targetcounter = 0;
			target = false;
		}
		// Time ran out on level 1 below a score of 10: stop the road and mark the fail; the next
		// check ends play once the hold passes 175 frames.
		if (target == false && _bestlap.score < 10 && gametimerhour < 0 && targetachive == 1) {
			target = true;
			targetachive = 1;
			targetachive1 = 2;
			bikedown = true;
			_Road11Movement.speed = 0f;
			_Car1Script.speeddiff = 0;
		}
		if (targetachive == 1 && targetachive1 == 2 && targetcounter > 175) {
			ButtonScript.playing = false;
			target = false;
			targetachive1 = 1;
			bikedown = true;
		}
		// Passing level 1 moves to level 2 and freezes the road; after the hold, the next check
		// restarts the clock at 1 hour with 20 laps.
		if (target == false && _bestlap.score >= 10 && gametimerhour < 0 && targetachive == 1) {
			target = true;
			targetachive = 2;
			targetachive1 = 2;
			_Road11Movement.speed = 0f;
			_Car1Script.speeddiff = 0;
		}
		if (targetachive == 2 && targetachive1 == 2 && targetcounter > 175) {
			targetachive = 2;
			targetachive1 = 1;
			target = false;
			gametimerhour = 1;
			_Road11Movement.kilometers = 0;
			lap = 20;
			targetcounter = 0;
		}
		// With the check below, target is set true and then, once targetcounter passes 175, false
		// again in the same frame, so the clock stays frozen for the hold and then runs.
		if (target == false && targetachive == 2 && targetachive1 < 2) {
			target = true;
		}
		if (targetachive == 2 && targetachive1 < 2 && targetcounter > 175) {
			target = false;
		}
		if (target == false && _bestlap.score < 20 && gametimerhour < 0 && targetachive == 2) {
			target = true;
			targetachive = 2;
			targetachive1 = 3;
			bikedown = true;
			_Road11Movement.speed = 0f;
			_Car1Script.speeddiff = 0;
		}
		if (targetachive == 2 && targetachive1 == 3 && targetcounter > 175) {
			ButtonScript.playing = false;
			target = false;
			targetachive1 = 1;
			bikedown = true;
		}
		if (target == false && _bestlap.score >= 20 && gametimerhour < 0 && targetachive == 2) {
			target = true;
			targetachive = 3;
			targetachive1 = 2;
			_Road11Movement.speed = 0f;
			_Car1Script.speeddiff = 0;
		}
		if (targetachive == 3 && targetachive1 == 2 && targetcounter > 175) {
			targetachive = 3;
			targetachive1 = 1;
			target = false;
			gametimerhour = 2;
			_Road11Movement.kilometers = 0;
			lap = 35;
			targetcounter = 0;
		}
		if (target == false && targetachive == 3 && targetachive1 < 2) {
			target = true;
		}
		if (targetachive == 3 && targetachive1 < 2 && targetcounter > 175) {
			target = false;
		}


		// watch
		if (target == true) {
			addvalue = 0;
		}
		if (target == false) {
			addvalue = 1;
		}
		if (ButtonScript.playing == true && _Pause.pausetrigger == false) {
			gametimersecond = gametimersecond - addvalue;
		}
		// Rollover runs even when addvalue is 0, so from Start's zeroed fields the first frame
		// shows 3:60:59 on level 1 without spending time.
		if (gametimersecond < 1) {
			gametimerminute = gametimerminute - addvalue;
			gametimersecond = 59;
		}
		if (gametimerminute < 1) {
			// The hour goes negative only after its last minute runs out, which the level checks
			// treat as time up.
			gametimerhour = gametimerhour - addvalue;
			gametimerminute = 60;
		}
		text.text = gametimerhour + ":" + gametimerminute + ":" + gametimersecond;
	}
}
