/*
 * Sweeps the object's Y rotation up 0.1 per frame until past 190, then down until below 70,
 * repeating; checker 1 means rising and 2 falling.
 */
using UnityEngine;

public class BikeRotate : MonoBehaviour {
	public float counter;
	public int checker;
	void Start () {
		checker = 1;
		counter = 50;
	}
	
	
	void Update () {
		transform.eulerAngles = new Vector3(0f,counter,0f);
		if(checker == 1){
			counter = counter+0.1f;
			if(counter > 190){
				checker1();
			}
		}
		if(checker == 2){
			counter = counter-0.1f;
			if(counter < 70){
				checker2();
			}
		}
	}
	public void checker1(){
		checker = 2;
	}
	public void checker2(){
		checker = 1;
	}
}
