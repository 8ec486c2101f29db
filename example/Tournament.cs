// Unity's part: the scenes where the player picks a team, overs and a level, and meets the opponent.
using UnityEngine;

public static partial class Game
{
	static void ChooseTeam() { }
	static void Levels() { }
	static void TournamentBoard() { }
}
