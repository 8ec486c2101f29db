/*
 * Shows the player's team flag and name sprite from the shared Index_Player, redrawing every
 * frame. Indices wrap over 14 teams: a value above 13 goes to 0 and a value below 0 goes to 13, so
 * arrow steps past either end loop around.
 */
using UnityEngine;

public class SelectTeamFlag : MonoBehaviour 
{
	public static int Index_Player = 4;
	public static int Index_Opp = 1;

	public Sprite[] Teamflag;
	public Sprite[] TeamName;

	public GameObject PlayerFlag;
	public GameObject OpponentFlag;
	public GameObject PlayerName;
	public GameObject OppName;

	void Start () 
	{

	}

	void Update () 
	{
		if(Index_Player>13)
		{
			Index_Player = 0;
		}

		if(Index_Opp>13)
		{
			Index_Opp = 0;
		}

		if(Index_Player<0)
		{
			Index_Player = 13;
		}
		
		if(Index_Opp<0)
		{
			Index_Opp = 13;
		}

		PlayerFlag.GetComponent<SpriteRenderer>().sprite = Teamflag[Index_Player];
		PlayerName.GetComponent<SpriteRenderer>().sprite = TeamName[Index_Player];

		// The sprites are already set above, so these blocks only clear AroowOperation's next and
		// previous flags.
		if(AroowOperation.PlayerNextFlag)
		{
			PlayerFlag.GetComponent<SpriteRenderer>().sprite = Teamflag[Index_Player];
			PlayerName.GetComponent<SpriteRenderer>().sprite = TeamName[Index_Player];
			AroowOperation.PlayerNextFlag = false;
		}
		if(AroowOperation.PlayerPrevFlag)
		{
			PlayerFlag.GetComponent<SpriteRenderer>().sprite = Teamflag[Index_Player];
			PlayerName.GetComponent<SpriteRenderer>().sprite = TeamName[Index_Player];
			AroowOperation.PlayerPrevFlag = false;
		}
	}
}
