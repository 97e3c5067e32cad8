/*
 * Once trigger is set, counts frames and on the 16th swaps the sprite by bikenumber (1, 0, -1 to
 * img1, img2, img3), then resets.
 */
using UnityEngine;

public class menudetailsmove : MonoBehaviour {
	public bool trigger;
	public int counter;
	public Sprite img1;
	public Sprite img2;
	public Sprite img3;
	void Start () {
		trigger = false;
		// Starting above 15 makes the first Update apply the sprite at once.
		counter = 56;
	}
	
	
	void Update () {
		if(trigger == true){
			counter = counter+1;
		}
		if(counter > 15){
			trigger = false;
			counter = 0;
			materialchanging();
		}
	
	}
	public void materialchanging(){
		if(BikeSelection.bikenumber == 1){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img1;
		}
		if(BikeSelection.bikenumber == 0){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img2;
		}
		if(BikeSelection.bikenumber == -1){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img3;
		}
	}
}
