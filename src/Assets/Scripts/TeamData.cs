/*
 * Spawns the chosen team's player prefab at the batting spot. Score.Start reads Player_Object's
 * Priority, so it relies on this Start running first.
 */
using UnityEngine;

public class TeamData : MonoBehaviour 
{
	public static int Team_1_Index;
	public static GameObject Player_Object;

	public GameObject[] Total_Team;
	
	void Start () 
	{
		Player_Object = Instantiate(Total_Team[SelectTeamFlag.Index_Player],new Vector3(-5.75f,-2.15f,-1.39f),Quaternion.identity) as GameObject;
	}

	void Update () 
	{
	
	}
}
