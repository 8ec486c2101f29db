/*
 * Bat trigger: while the game runs, the first Ball to enter it in each delivery gets a push of
 * 1700 along the bat's right axis. It also sets BatHitFlag, which Boundries requires before it
 * scores anything.
 */
using UnityEngine;

public class BatPoint : MonoBehaviour {

	public static bool BatHitFlag=false;
	public AudioClip BatHitSound;

	// Use this for initialization
	void Start () {
		BatHitFlag = false;
	
	}

	void OnTriggerEnter2D (Collider2D other)
	{

		if (!LoseGame.GameOver && !BatHitFlag) {
			if(other.collider2D.gameObject.tag == "Ball")
			{
				other.gameObject.rigidbody2D.AddForce(transform.right * Random.Range(1700,1700));
				BatHitFlag=true;

				
				if(!AudioMute.audioMute)
				{
				audio.PlayOneShot(BatHitSound,1);}

			}
			
		}
	
		}
	}
