/*
 * Counts a bowled wicket when the ball enters the stump trigger, playing the animation and, unless
 * muted, the sound.
 */
using UnityEngine;

public class Stump : MonoBehaviour 
{
	public static bool Bowled = false;
	public AudioClip BowledSound;

	void Update () 
	{
		// Cleared every frame, so Bowled stays true only briefly after a hit.
		Bowled = false;
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag=="Ball")
		{
			GetComponent<Animator>().SetTrigger("Bowled");
			Bowled = true;
			Score.Wicket = Score.Wicket+1;
			if(!AudioMute.audioMute)
			{
				audio.PlayOneShot(BowledSound,1);
			}
			Boundries.Boundry_Array[Boundries.Boundry_Index] = 5;
		}
	}
}
