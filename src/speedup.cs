/*
 * Slides an object in from x -7 to -1.95 at 0.5 per frame once kilometers enters a five-unit
 * window past 4000, 8000, 12000, 16000 or 20000. It holds there about 80 frames, then slides back.
 */
using UnityEngine;
public class speedup : MonoBehaviour {
	
	public Road11Movement _Road11Movement;
	
	public float sidemove;
	
	public int counter;
	
	public bool checker;
	void Start () {
		sidemove = -7f;
	}
	
	// Update is called once per frame
	void Update () {
		if(_Road11Movement.kilometers > 4000 && _Road11Movement.kilometers < 4005){
			checkspeedup();
		}
		
		if(_Road11Movement.kilometers > 8000 && _Road11Movement.kilometers < 8005){
			checkspeedup();
		}
		
		if(_Road11Movement.kilometers > 12000 && _Road11Movement.kilometers < 12005){
			checkspeedup();
		}
		
		if(_Road11Movement.kilometers > 16000 && _Road11Movement.kilometers < 16005){
			checkspeedup();
		}
		
		if(_Road11Movement.kilometers > 20000 && _Road11Movement.kilometers < 20005){
			checkspeedup();
		}
		transform.position = new Vector3 (sidemove,7.5f,-192.8f);
		
		if(checker == true){
			sidemove += 0.5f;
		}
		
		if(sidemove >= -1.95f){
			sidemove = -1.95f;
			
			counter += 1;
		}
		
		// Reaching 80 turns checker off; that same frame starts the slide back and resets counter.
		if(counter == 80){
			checker = false;
		}
		
		if(checker == false){
			sidemove -= 0.5f;
			
			counter = 0;
		}
		
		// Idle frames subtract 0.5 and clamp back here, so the object rests at -7.
		if(sidemove <= -7f){
			sidemove = -7;
		}
	}
	
	public void checkspeedup (){
		checker = true;
	}
}
