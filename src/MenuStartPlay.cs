using UnityEngine;

public class MenuStartPlay : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		
		/// <summary>
		/// Loads the play scene by name; the name must be listed in the build settings.
		/// </summary>
		public void startplay()
		{
				Application.LoadLevel ("play");
		}
}
