/*
 * Level buttons gated by stored XP. A button whose XP_Count_Unlock is at or below
 * LoseGame.XP_Count highlights on press, and on release sets currentLevel and loads
 * TournamentBoard. Otherwise a press plays the NoXP animation. Score uses currentLevel to size the
 * run margin.
 */
using UnityEngine;

public class XPButton : MonoBehaviour 
{
	public Sprite[] XPImg;
	public int Level_Object;
	public static int currentLevel;
	public int XP_Count_Unlock;
	public GameObject noXP_Object;
	public Sprite[] ButtonSprite;

	void Start() 
	{
		// GetInt gives 0 when no XP has been saved yet, so only buttons with a threshold of 0
		// open.
		LoseGame.XP_Count = PlayerPrefs.GetInt("XP_Count");
	}


	void OnMouseDown()
	{
		if(XP_Count_Unlock<=LoseGame.XP_Count)
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = ButtonSprite[1];
		}
		else
		{
			noXP_Object.GetComponent<Animator>().SetTrigger("NoXP");
		}
	}

	void OnMouseUp()
	{
		if(XP_Count_Unlock<=LoseGame.XP_Count)
		{	
			gameObject.GetComponent<SpriteRenderer>().sprite = ButtonSprite[0];
			currentLevel = Level_Object;
			print("CurrentLevel " + currentLevel);
			Application.LoadLevel("TournamentBoard");
		}
	}
}
