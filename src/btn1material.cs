/*
 * Swaps the shared material each frame by BikeSelection.bikenumber: -1, 0 and 1 pick material1, 2
 * and 3, and other values keep the current one.
 */
using UnityEngine;

public class btn1material : MonoBehaviour {
	public Material material1 ;
	public Material material2 ;
	public Material material3 ;
	void Start () {
	
	}
	
	
	void Update () {
		if(BikeSelection.bikenumber == -1f){
			renderer.sharedMaterial=material1;

		}
		if(BikeSelection.bikenumber == 0f){
			renderer.sharedMaterial = material2;
			
		}
		if(BikeSelection.bikenumber == 1f){
			renderer.sharedMaterial = material3;
		}
	}
}
