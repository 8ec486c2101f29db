/*
 * Runs the no-internet popup. Below three uses of the offline allowance it shows Allow and Don't
 * Allow; after that it shows only OK, and both refusals quit the app. Allow spends one use, saves
 * the count to PlayerPrefs and closes the box.
 */
using UnityEngine;

public class InternetPopUpMessage : MonoBehaviour {

	public GameObject PopUpMsgBox;
	public TextMesh PopUpMsg;
	public GUITexture AllowButton;
	public GUITexture DontAllow;
	public GUITexture OKButton;

	public static bool AllowButtonStatus=false;
	bool flag;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// flag makes the button layout run only once; connectionStatus stays false until
		// InternetPingScript's request succeeds, so this can run before the check finishes.
		if (InternetPingScript.AllowCount < 3 && flag == false && !InternetPingScript.connectionStatus) {
			OKButton.transform.localScale = new Vector3 (0, 0,0);
			AllowButton.transform.localScale = new Vector3 (0.28f, 0.09f,1);
			DontAllow.transform.localScale = new Vector3 (0.28f, 0.09f,1);
			flag=true;
				}
		else if(InternetPingScript.AllowCount >= 3 && flag==false && !InternetPingScript.connectionStatus){

			OKButton.transform.localScale = new Vector3 (0.15f, 0.12f, 1);
			AllowButton.transform.localScale = new Vector3 (0, 0, 0);
			DontAllow.transform.localScale = new Vector3 (0, 0, 0);
			flag=true;
				}

		if (InternetPingScript.AllowCount < 3 && !InternetPingScript.connectionStatus) {
						// Example: an AllowCount of 1 gives "2 times without Internet".
						PopUpMsg.text = "You will be allowed to play this\n game only  " + (3-InternetPingScript.AllowCount) + "  times without Internet";
				} else if (InternetPingScript.AllowCount >= 3 && !InternetPingScript.connectionStatus) {
						PopUpMsg.text = "To continue Playing, Please turn on\n the Internet as you already used\n 3 chances !";
			
		}


		// Each left press is tested against the GUITextures in screen coordinates, in the order
		// Allow, Don't Allow, OK.
		if (Input.GetMouseButtonDown (0)) {
				if (AllowButton.HitTest (Input.mousePosition)) {
						print ("Allow");
						InternetPingScript.AllowCount += 1;
			
						PopUpMsgBox.transform.localScale = new Vector3 (0, 0, 0);
			
						PlayerPrefs.SetInt ("AllowCount", InternetPingScript.AllowCount);

					AllowButtonStatus=true;
				} 



				else if (DontAllow.HitTest (Input.mousePosition)) {
						print ("DontAllow");
							
						PopUpMsgBox.transform.localScale = new Vector3 (0, 0, 0);

						Application.Quit();
				}

				else if (OKButton.HitTest (Input.mousePosition)) {
						print ("DontAllow");
			
						PopUpMsgBox.transform.localScale = new Vector3 (0, 0, 0);
			
						Application.Quit();
				}
		

		}
	}
}
