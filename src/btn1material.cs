using UnityEngine;

public class btn1material : MonoBehaviour {
	public Material material1 ;
	public Material material2 ;
	public Material material3 ;
	void Start () {
	
	}
	
	
	/// <summary>
	/// Maps -1, 0, 1 to material1, 2, 3; any other value keeps the last one. sharedMaterial avoids
	/// making a per-renderer copy.
	/// </summary>
	void Update () {
		if(BikeSelection.bikenumber == -1f){
			Material tempMaterial = material1;
			renderer.sharedMaterial=tempMaterial;

		}
		if(BikeSelection.bikenumber == 0f){
			Material tempMaterial = material2;
			renderer.sharedMaterial = tempMaterial;
			
		}
		if(BikeSelection.bikenumber == 1f){
			Material tempMaterial = material3;
			renderer.sharedMaterial = tempMaterial;
		}
	}
}
