using UnityEngine;
using UnityEngine.UI;


public class StartupScript : MonoBehaviour {

	public loading _loading;
	public AudioSource BtnAudio;
	public AudioSource startAudio;
	// Use this for initialization
	void Start () {
	BtnAudio.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Turns on start and button sounds and the loading flag before leaving for the menu scene.
	/// </summary>
	public void startplay1()
	{
		startAudio.enabled = true;
		_loading.loadingactive = true;
		BtnAudio.enabled = true;
		Application.LoadLevel ("playermenu");
	}
}
