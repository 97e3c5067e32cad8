using UnityEngine;

public class bike3script : MonoBehaviour {
	
	public float positx;


	void Start () {
	
	}


	/// <summary>
	/// Shown only for bikenumber -1; other values leave it shown or hidden as it was.
	/// </summary>
	void Update () {
		if(BikeSelection.bikenumber == 1f){
			renderer.enabled = false;
		}
		if(BikeSelection.bikenumber == 0f){
			renderer.enabled = false;
		}
		if(BikeSelection.bikenumber == -1f){
			renderer.enabled = true;
		}
	}
}
