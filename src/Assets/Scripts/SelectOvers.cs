/*
 * Over-choice buttons that share static state. Clicking one highlights it, stores its value in
 * OverSelected and its slot in OverIndex, and returns the previously chosen button to its normal
 * sprite. The 25_Overs button starts as the chosen one, matching the default of 5 and index 2.
 */
using UnityEngine;

public class SelectOvers : MonoBehaviour
{
	public Sprite[] Overs_Sprite;
	public static int OverSelected = 5;
	public static GameObject prevGameObject;
	/// <summary>
	/// A set flag makes MouseClick apply that slot's choice whatever the button's tag, and the flag
	/// is cleared once used.
	/// </summary>
	public static bool[] gameobjectFlag = new bool[4];
	public static int OverIndex = 2;
	
	void Start () 
	{
		OverSelected = 5;
		if(gameObject.tag=="25_Overs")
		{
			prevGameObject = gameObject;
		}
		OverIndex = 2;
	}

	void OnMouseDown()
	{
		MouseClick();
	}

	/// <summary>
	/// The checks are separate ifs, so when a flag is set as well as the tag, the last matching
	/// block decides OverSelected. Score turns OverSelected into balls at six each, so 10 gives 60.
	/// </summary>
	public void MouseClick()
	{
		if(gameObject.tag=="10_Overs" || gameobjectFlag[0])
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Overs_Sprite[1];
			OverSelected = 2;
			gameobjectFlag[0] = false;
			OverIndex = 0;
		}

		if(gameObject.tag=="15_Overs" || gameobjectFlag[1])
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Overs_Sprite[1];
			OverSelected = 3;
			gameobjectFlag[1] = false;
			OverIndex = 1;
		}

		if(gameObject.tag=="25_Overs" || gameobjectFlag[2])
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Overs_Sprite[1];
			OverSelected = 5;
			gameobjectFlag[2] = false;
			OverIndex = 2;
		}

		if(gameObject.tag=="50_Overs" || gameobjectFlag[3])
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = Overs_Sprite[1];
			OverSelected = 10;
			gameobjectFlag[3] = false;
			OverIndex = 3;
		}

		// Uses the previous button's own Overs_Sprite, since each button carries its own sprites.
		if(prevGameObject!=null)
		{
			prevGameObject.GetComponent<SpriteRenderer>().sprite = prevGameObject.GetComponent<SelectOvers>().Overs_Sprite[0];
		}
		prevGameObject = gameObject;
	}
}
