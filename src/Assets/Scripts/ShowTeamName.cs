/*
 * Picks a random opponent other than the player's team and shows both teams' flags and names. It
 * then stores the opponent's team index for later scenes.
 */
using UnityEngine;

public class ShowTeamName : MonoBehaviour 
{
	public GameObject PlayerFlag;
	public GameObject OpponentFlag;
	public GameObject PlayerName;
	public GameObject OppName;
	public GameObject TeamDataBase;
	int[] OppTeamArray = new int[] {0,1,2,3,4,5,6,7,8,9,10,11,12,13};

	void Start () 
	{
		// Swaps the player's team into slot 13. For example, player 4 makes slot 4 hold 13 and
		// slot 13 hold 4. Random.Range(0,13) then picks from slots 0 to 12, which never hold the
		// player.
		for(int i=0;i<14;i++)
		{
			if(i==SelectTeamFlag.Index_Player)
			{
				int val = OppTeamArray[i];
				OppTeamArray[i] = OppTeamArray[13];
				OppTeamArray[13] = val;
			}
		}

		SelectTeamFlag.Index_Opp = Random.Range(0,13);
		PlayerFlag.GetComponent<SpriteRenderer>().sprite = TeamDataBase.GetComponent<SelectTeamFlag>().Teamflag[SelectTeamFlag.Index_Player];
		PlayerName.GetComponent<SpriteRenderer>().sprite = TeamDataBase.GetComponent<SelectTeamFlag>().TeamName[SelectTeamFlag.Index_Player];
		OpponentFlag.GetComponent<SpriteRenderer>().sprite = TeamDataBase.GetComponent<SelectTeamFlag>().Teamflag[OppTeamArray[SelectTeamFlag.Index_Opp]];
		OppName.GetComponent<SpriteRenderer>().sprite = TeamDataBase.GetComponent<SelectTeamFlag>().TeamName[OppTeamArray[SelectTeamFlag.Index_Opp]];
		// Turns Index_Opp from a slot into a team index, which TornamentBoard reads.
		SelectTeamFlag.Index_Opp = OppTeamArray[SelectTeamFlag.Index_Opp];
	}

	void Update () 
	{
		
	}
}
