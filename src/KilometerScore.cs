/*
 * Shows the score in the attached Text, rounded to two places; the score is
 * Road11Movement.kilometers divided by 2100, so 4200 shows 2. It also tracks a high score loaded
 * from PlayerPrefs. After play stops, the shown number counts up by 0.1 per frame to the score,
 * and the high score is saved on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class KilometerScore : MonoBehaviour {
	public float score;
	public float highscore;
	public float counterscore;
	public Road11Movement _Road11Movement;
	private Text text;
	
	// Use this for initialization
	void Start () {
		highscore = PlayerPrefs.GetFloat("highscore");
	}
	
	void Awake() {
		
		text = GetComponent<Text>();  
		score = 0;
	}
	// Update is called once per frame
	void Update () {

		score =_Road11Movement.kilometers/2100.0f;
		if (score > highscore) {
			highscore = score;
				}
		if (ButtonScript.playing) {
			text.text = string.Empty + System.Math.Round (score,2);
		}
		if (! ButtonScript.playing) {
			counterscore = counterscore + 0.1f;
			if(counterscore > score)
			{
				counterscore = score;  
			}
			text.text = string.Empty + System.Math.Round (counterscore,2);
			PlayerPrefs.SetFloat("highscore", highscore);
		}
	}
}
