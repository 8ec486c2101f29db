/*
 * Main menu buttons picked by tag: Play, Help and AboutUs show their pressed sprite on press and
 * load their scene on release. Sound instead toggles AudioMute.audioMute on press. Update keeps
 * the Sound sprite matched to the mute state, so a change made elsewhere also shows.
 */
using UnityEngine;

public class HitButtonScript : MonoBehaviour {


	public Sprite[] Button;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (this.gameObject.tag == "Sound" && AudioMute.audioMute) {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[1];
				}
		else if (this.gameObject.tag == "Sound" && !AudioMute.audioMute) {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[0];
		
		}
	
	
	}

	void OnMouseDown()
	{
		if (this.gameObject.tag == "PlayButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[1];	
		}

		if (this.gameObject.tag == "Help") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[1];	
		}
		if (this.gameObject.tag == "AboutUs") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[1];	
		}

		// The toggle happens on press, not release; Button[1] means muted and Button[0] means
		// sound on, the same mapping Update uses.
		if (this.gameObject.tag == "Sound") {

				if(AudioMute.audioMute==false)
				{
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[1];	
					AudioMute.audioMute=true;
				}
				else if(AudioMute.audioMute==true)
				{
					this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[0];	
				
						AudioMute.audioMute=false;
				}


					
			
		}
		
	}

	void OnMouseUp()
	{
		// OnMouseUp fires on release wherever the pointer is, so a press followed by a release
		// anywhere still loads the scene.
		if (this.gameObject.tag == "PlayButton") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[0];
			Application.LoadLevel("ChooseTeam");	
		}
		
		if (this.gameObject.tag == "Help") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[0];
			Application.LoadLevel("Help");	
		}
			if (this.gameObject.tag == "AboutUs") {
			this.gameObject.GetComponent<SpriteRenderer>().sprite=Button[0];
				Application.LoadLevel("About");	
		}
		
	}
}
