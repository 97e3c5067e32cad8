/*
 * Each frame, sets the Text to full opacity while loadingactive is true and to alpha 0.01
 * otherwise.
 */
using UnityEngine;

public class loading : MonoBehaviour {
	public bool loadingactive;

	void Start () {
		loadingactive = false;
	}
	
	
	void Update () {
		if(loadingactive == true){
			GetComponent<UnityEngine.UI.Text>().CrossFadeAlpha(1f,0f,false);
		}
		else if(loadingactive == false){
			GetComponent<UnityEngine.UI.Text>().CrossFadeAlpha(0.01f,0f,false);
		}
	}
}
