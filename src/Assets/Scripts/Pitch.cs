/*
 * Sets pitchHit when something collides with the pitch after the bat has hit; Start resets it for
 * each scene.
 */
using UnityEngine;

public class Pitch : MonoBehaviour 
{
	public static bool pitchHit = false;

	void Start () 
	{
		pitchHit = false;
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		if(BatPoint.BatHitFlag)
		{
			pitchHit = true;
		}
	}
}
