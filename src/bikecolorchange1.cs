/*
 * Each frame, sets the renderer's shared material to material11, material21 or material31 when
 * color1.buttonselected is 1, 2 or 3. Any other value leaves the material as it is.
 */
using UnityEngine;

public class bikecolorchange1 : MonoBehaviour {
	public  Material material11;
	public Material material21;
	public Material material31;
	public int bikematerial;
	public static int btnclick;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	
		if (color1.buttonselected == 1) {
			renderer.sharedMaterial = material11;
				}
		if (color1.buttonselected == 2) {
			renderer.sharedMaterial = material21;
				}
		if (color1.buttonselected == 3) {
			renderer.sharedMaterial = material31;
				}

	}
}
