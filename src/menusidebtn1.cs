/*
 * Dims the Image to 0.35 when bikeposition is below -140 and restores it above; exactly -140
 * changes nothing.
 */
using UnityEngine;

public class menusidebtn1 : MonoBehaviour {

	void Start () {
	
	}
	
	
	void Update () {
		if(BikeSelection.bikeposition < -140){
			GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(0.35f,0f,false);
		}
		if(BikeSelection.bikeposition > -140){
			GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(1f,0f,false);
		}
	}
}
