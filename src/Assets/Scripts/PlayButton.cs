/*
 * Start clears the static tournament progress in LoseGame, so a new run begins at zero league
 * wins. Releasing the tagged button loads the Levels scene.
 */
using UnityEngine;

public class PlayButton : MonoBehaviour 
{
	public Sprite[] playButton;

	void Start () 
	{
		LoseGame.QuaterFinal = false;
		LoseGame.SemiFinal = false;
		LoseGame.Final = false;
		LoseGame.ResultDecided = false;
		LoseGame.LeagueMatchWon = 0;
	}

	void OnMouseDown()
	{
		if(gameObject.tag=="PlayButton")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = playButton[1];
		}
	}

	void OnMouseUp()
	{
		if(gameObject.tag=="PlayButton")
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = playButton[0];
			Application.LoadLevel("Levels");
		}
	}
}
