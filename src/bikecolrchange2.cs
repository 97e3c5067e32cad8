/*
 * Each frame, sets the renderer's shared material to material12, material22 or material32 for
 * color1.buttonselected 1, 2 or 3. For 2 it also calls addscript.Instance.ShowInterstitial, on
 * every frame the value holds.
 */
using UnityEngine;

public class bikecolrchange2 : MonoBehaviour {
	public  Material material12;
	public Material material22;
	public Material material32;
	public int bikematerial;
	public static int btnclick;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (color1.buttonselected == 1) {
				renderer.sharedMaterial = material12;
		}
		if (color1.buttonselected == 2) {
				addscript.Instance.ShowInterstitial();
				renderer.sharedMaterial = material22;
		}
		if (color1.buttonselected == 3) {
				renderer.sharedMaterial = material32;
		}
	}
}
