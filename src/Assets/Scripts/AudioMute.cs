using UnityEngine;

public class AudioMute : MonoBehaviour {
	/// <summary>
	/// A shared mute switch, read every frame by the audio and sound-button scripts.
	/// </summary>
	public static bool audioMute = false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
