/*
 * Each frame, sets the renderer's shared material to material13, material23 or material33 for
 * color1.buttonselected 1, 2 or 3. For 1 and 3 it also calls addscript.Instance.ShowInterstitial,
 * on every frame the value holds.
 */
using UnityEngine;

public class bikecolorchange3 : MonoBehaviour {
	public  Material material13;
	public Material material23;
	public Material material33;
	public int bikematerial;
	public static int btnclick;
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (color1.buttonselected == 1) {
			addscript.Instance.ShowInterstitial();
			renderer.sharedMaterial = material13;
		}
		if (color1.buttonselected == 2) {
			renderer.sharedMaterial = material23;
		}
		if (color1.buttonselected == 3) {
			addscript.Instance.ShowInterstitial();
			renderer.sharedMaterial = material33;
		}
	}
}
