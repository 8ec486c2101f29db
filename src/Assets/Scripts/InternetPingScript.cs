/*
 * Checks connectivity by requesting a web page; AllowFlag is static, so only the first Start in a
 * run sends the request. On error it shows PopUpMsg and sets connectionStatus false; on success it
 * hides the popup and sets it true.
 */
using UnityEngine;
using System.Collections;
 
public class InternetPingScript : MonoBehaviour {
	
	private WWW url_Submission;
	public static int  AllowCount;
	public static bool AllowFlag=false;
	public static bool connectionStatus;
	public GameObject PopUpMsg;
	
	void Start () {
		AllowCount = PlayerPrefs.GetInt ("AllowCount");
		if (!AllowFlag) {
			url_Submission = new WWW ("https://www.google.co.in/");
			StartCoroutine (waitSubmission (url_Submission));
			AllowFlag=true;
				}
	}
	
	IEnumerator waitSubmission(WWW url_Submission) 
	{
		yield return url_Submission;
	
		if (url_Submission.error != null) {

			PopUpMsg.transform.localScale = new Vector3 (0.5f, 0.96f, 1);			
			connectionStatus=false;
				}
		else {

			PopUpMsg.transform.localScale = new Vector3 (0,0,0);			
			connectionStatus=true;
			}	
	}
}
