using UnityEngine;

public class BackButtonScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		// Escape, which is also the Android back key, returns to the main menu.
		if (Input.GetKeyDown (KeyCode.Escape))
						Application.LoadLevel ("MainMenu");
	}
}
