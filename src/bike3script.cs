using UnityEngine;

public class bike3script : MonoBehaviour {
	
	public float positx;


	void Start () {
	
	}


	/// <summary>
	/// Shown only for bikenumber -1; other values leave the active state as it was.
	/// </summary>
	void Update () {
		if(BikeSelection.bikenumber == 1f){
			gameObject.active = false;
		}
		if(BikeSelection.bikenumber == 0f){
			gameObject.active = false;
		}
		if(BikeSelection.bikenumber == -1f){
			gameObject.active = true;
		}
	}
}
