// Unity's part: the scenes where the player picks a team, overs and a level, and meets the opponent.
using System.Linq;
using UnityEngine;

public static partial class Game
{
	/// <summary>
	/// Built once and shared by every Teams object, in this scene and on the tournament board,
	/// across all loads: fourteen flags and names, indexed 0 to 13.
	/// </summary>
	static readonly Sprite[] flags = Art("Teamflag", 14), teamNames = Art("TeamName", 14);

	// The team database: every team's flag and name, shown for the player's team on these objects.
	static SelectTeamFlag Teams(GameObject playerFlag, GameObject playerName)
	{
		var teams = new GameObject("Teams").AddComponent<SelectTeamFlag>();
		teams.Teamflag = flags;
		teams.TeamName = teamNames;
		teams.PlayerFlag = playerFlag;
		teams.PlayerName = playerName;
		return teams;
	}

	static void ChooseTeam()
	{
		// Each load of this scene gets new PlayerFlag and PlayerName objects for the team database
		// to show the player's team on.
		Teams(Obj("PlayerFlag"), Obj("PlayerName"));
		// Both arrows carry the same script and art field; only the tag tells next from previous.
		Button<AroowOperation>("NextPlayer", "NextPlayerButton", "ArrowSprite");
		Button<AroowOperation>("PrevPlayer", "prevPlayerButton", "ArrowSprite");
		var overs = new[] { "10_Overs", "15_Overs", "25_Overs", "50_Overs" }.Select(tag => Button<SelectOvers>(tag, tag, "Overs_Sprite").gameObject).ToArray();
		// Button shows art index 0 on every choice. This switches the third choice, 25_Overs, to
		// its second sprite.
		overs[2].GetComponent<SpriteRenderer>().sprite = overs[2].GetComponent<SelectOvers>().Overs_Sprite[1];
		// Both arrows share one array, so they step through the same four choices in this order.
		Button<ArrowOvers>("NextOver", "NextOverButton", "ArrowSprite").OversObjects = overs;
		Button<ArrowOvers>("PrevOver", "PrevOverButon", "ArrowSprite").OversObjects = overs;
		Button<PlayButton>("Play", "PlayButton", "playButton");
		Back();
	}

	static void Levels()
	{
		var xp = new GameObject("XP");
		xp.AddComponent<XP_TextDisplay>().XP_Text = xp.AddComponent<TextMesh>();
		var noXP = new GameObject("NoXP");
		noXP.AddComponent<Animator>();
		noXP.AddComponent<NotEnoughXP>();
		for (int level = 1; level <= 3; level++)
		{
			var button = Button<XPButton>("Level" + level, "Untagged", "ButtonSprite");
			button.Level_Object = level;
			// Unlock thresholds rise by ten: level 1 needs 0, level 2 needs 10, level 3 needs 20.
			button.XP_Count_Unlock = (level - 1) * 10;
			button.noXP_Object = noXP;
			Button<XP_FlagUnlock>("Flag" + level, "Untagged", "flagSprite").XP_Count_Unlock = (level - 1) * 10;
		}
		new GameObject("Back").AddComponent<Back_Levels>();
	}

	static void TournamentBoard()
	{
		// Both Teams and the board scripts below are given these same four objects.
		GameObject playerFlag = Obj("PlayerFlag"), opponentFlag = Obj("OppFlag"), playerName = Obj("PlayerName"), oppName = Obj("OppName");
		var teams = Teams(playerFlag, playerName).gameObject;
		var board = new GameObject("Board");
		var names = board.AddComponent<ShowTeamName>();
		names.PlayerFlag = playerFlag;
		names.OpponentFlag = opponentFlag;
		names.PlayerName = playerName;
		names.OppName = oppName;
		// The board gets the whole database object, not the script that Teams returns.
		names.TeamDataBase = teams;
		var flagsShown = board.AddComponent<TornamentBoard>();
		flagsShown.PlayerFlag = playerFlag;
		flagsShown.OpponentFlag = opponentFlag;
		flagsShown.selectTeamFlag = teams;
		new GameObject("Back").AddComponent<Back_Tour>();
	}
}
