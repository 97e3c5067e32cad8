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

	
		// Applies the colour picked in color1 to the shared material, so every renderer using that
		// material changes.
		if (color1.buttonselected == 1) {
			Material exx1 = material11;
			renderer.sharedMaterial = exx1;
				}
		if (color1.buttonselected == 2) {
			Material exx2 = material21;
			renderer.sharedMaterial = exx2;
				}
		if (color1.buttonselected == 3) {
			Material exx3 = material31;
			renderer.sharedMaterial = exx3;
				}

	}
}
