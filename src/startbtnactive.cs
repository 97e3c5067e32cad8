/*
 * Slides an object on x. For bikenumber -1 or 1 it moves out 20 per frame to 150 while that
 * option's flag is unset, and back 5 per frame toward 65 once the flag is set, as it always does
 * for bikenumber 0. targetachive 2 sets the first flag; 3 sets the second, which also sets the
 * first.
 */
using UnityEngine;
public class startbtnactive : MonoBehaviour {
	
	public BikeSelection _BikeSelection;
	
	public int mover;
	
	public bool checker;
	
	public bool checker1;
	void Start () {
		// This is integer division: a screen 1280 pixels wide starts the object at x 91.
		mover = Screen.width/14;
		
		checker = false;
		
		checker1 = false;
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = new Vector3 (mover,34,-120);
		
		if(BikeSelection.bikenumber == 0){
			if(mover > 65){
			mover -= 5;
			}
		}
		
		if(checker == false && BikeSelection.bikenumber == -1){
			mover += 20;
			if(mover > 150){
				mover = 150;
			}
		}
		
		if(checker1 == false && BikeSelection.bikenumber == 1){
			
			mover += 20;
			
			if(mover > 150){
				mover = 150;
			}
		}
		
		if(checker == true && BikeSelection.bikenumber == -1){
			if(mover > 65){
			mover -= 5;
			}
		}
		
		if(checker1 == true){
			checker = true;
			
			if(BikeSelection.bikenumber == 1){
			   if(mover > 65){
			mover -= 5;
			
			}
			}
		}
		
		if(GameTimer.targetachive == 2){
			checker = true;
		}
		
		if(GameTimer.targetachive == 3){
			checker1 = true;
		}
		
	}
}
