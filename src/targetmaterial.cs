/*
 * Each frame picks one of seven shared materials from GameTimer.targetachive and targetachive1;
 * pairs that match no branch, such as targetachive 0, keep the current material.
 */
using UnityEngine;
public class targetmaterial : MonoBehaviour {
	
	public Material material1;
	
	public Material material2;
	
	public Material material3;
	
	public Material material4;
	
	public Material material5;
	
	public Material material6;
	
	public Material material7;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The conditions never overlap: 1 pairs with 1 or 2; 2 pairs with values below 2, with 2,
		// or with 3; 3 pairs with values below 2 or above 1.
		if(GameTimer.targetachive == 1 && GameTimer.targetachive1 == 1){
			renderer.sharedMaterial = material1;
		}
		
		if(GameTimer.targetachive == 1 && GameTimer.targetachive1 == 2){
			renderer.sharedMaterial = material2;
		}
		
		if(GameTimer.targetachive == 2 && GameTimer.targetachive1 == 2){
			renderer.sharedMaterial = material3;
		}
		
		if(GameTimer.targetachive == 2 && GameTimer.targetachive1 < 2){
		renderer.sharedMaterial = material4;
		}
		
		if(GameTimer.targetachive == 2 && GameTimer.targetachive1 == 3){
			renderer.sharedMaterial = material5;
		}
		
		if(GameTimer.targetachive == 3 && GameTimer.targetachive1 > 1){
			renderer.sharedMaterial = material6;
		}
		
		if(GameTimer.targetachive == 3 && GameTimer.targetachive1 < 2){
			renderer.sharedMaterial = material7;
		}
	}
}
