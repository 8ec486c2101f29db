/*
 * Keeps one music object alive across scene loads: the first instance survives through
 * DontDestroyOnLoad and becomes Instance, and later copies destroy themselves in Start.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour {
	public static bool ObjectContinue=false;
	public static AudioScript Instance;

	// Use this for initialization
	void Start () {
		audio.Play ();

		if (Instance) {
			DestroyImmediate(gameObject);
		} else {
			DontDestroyOnLoad(gameObject);
			ObjectContinue=true;
			Instance=this;
		}

	
	}

	// Update is called once per frame
	void Update () {
		// Scenes with build index 5, 6 or 7 end the music; every frame the mute state follows
		// AudioMute.audioMute.
		if (Application.loadedLevel == 5 || Application.loadedLevel == 6 || Application.loadedLevel == 7) {
			Destroy(gameObject);
		}
		if (!AudioMute.audioMute) {
			audio.mute=false;
		}
		else
		{
			audio.mute=true;
		}
	}
}
