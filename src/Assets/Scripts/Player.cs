/*
 * A tap starts one shot: it fires the player's Shot trigger and the bat's MoveCollider trigger and
 * enables the bat collider. TakeShot then blocks further taps until something else clears it.
 */
using UnityEngine;

public class Player : MonoBehaviour 
{
	public static bool TakeShot = false;
	private Animator BatColliderMove;
	private GameObject Bat;

	/// <summary>
	/// Score scales the random target by this value.
	/// </summary>
	public int Priority;

	void Start () 
	{
		Bat = GameObject.Find("Bat");
		BatColliderMove = Bat.GetComponent<Animator>();
		TakeShot = false;
	}

	void Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{
			if(!TakeShot)
			{
				gameObject.GetComponent<Animator>().SetTrigger("Shot");
				BatColliderMove.SetTrigger("MoveCollider");
				Bat.GetComponent<BoxCollider2D>().enabled = true;
				TakeShot = true;
			}
		}
	}

	void DisableCollider()
	{
		Bat.GetComponent<BoxCollider2D>().enabled = false;
	}

	/// <summary>
	/// Returns the player to the same spawn point TeamData uses.
	/// </summary>
	void ResetPosition()
	{
		transform.position  = new Vector3(-5.75f,-2.15f,-1.39f);
	}
}
