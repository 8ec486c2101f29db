/*
 * Shows the player's flag and the chosen opponent's flag from SelectTeamFlag's sprites; any click
 * or tap then loads GameScene.
 */
using UnityEngine;

public class TornamentBoard : MonoBehaviour 
{
	public GameObject PlayerFlag;
	public GameObject OpponentFlag;
	public GameObject selectTeamFlag;

	void Start () 
	{
		PlayerFlag.GetComponent<SpriteRenderer>().sprite = selectTeamFlag.GetComponent<SelectTeamFlag>().Teamflag[SelectTeamFlag.Index_Player];
		// Index_Opp is already a team index here, set by ShowTeamName.
		OpponentFlag.GetComponent<SpriteRenderer>().sprite = selectTeamFlag.GetComponent<SelectTeamFlag>().Teamflag[SelectTeamFlag.Index_Opp];
	}

	void Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel("GameScene");
		}
	}

	void GameScreen()
	{

	}
}
