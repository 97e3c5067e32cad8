/*
 * Picks the bike's lock image: bike 0 shows img3, bike -1 shows img1 until checker is set, and
 * bike 1 shows img2 until checker1 is set, then img3.
 */
using UnityEngine;

public class menubikelock : MonoBehaviour {
	public BikeSelection _BikeSelection;
	public Sprite img1;
	public Sprite img2;
	public Sprite img3;
	public bool checker;
	public bool checker1;
	void Start () {
		checker = false;
		checker1 = false;
	}


	void Update () {
		if(BikeSelection.bikenumber == 0){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img3;
		}
		if(checker == false && BikeSelection.bikenumber == -1){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img1;
		}
		
		if(checker1 == false && BikeSelection.bikenumber == 1){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img2;
		}
		if(checker == true && BikeSelection.bikenumber == -1){
			gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img3;
		}
		// checker1 forces checker, so reaching targetachive 3 also unlocks bike -1.
		if(checker1==true){
			checker = true;
			if(BikeSelection.bikenumber == 1){
				gameObject.GetComponent<UnityEngine.UI.Image>().sprite = img3;
			}
		}
		// These flags change the sprite only on the next frame, because the checks above have
		// already run, and nothing here clears them.
		if(GameTimer.targetachive == 2){
			checker = true;
		}
		if(GameTimer.targetachive == 3){
			checker1 = true;
		}
	}
}
