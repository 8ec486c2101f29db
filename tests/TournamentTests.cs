/*
 * Checks the choice of team and overs, the levels that XP opens, and the board's opponent by
 * reading show listings from ChooseTeam, Levels and TournamentBoard. ToChooseTeam and ToLevels are
 * the command prefixes that reach the first two of those scenes.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class TournamentTests
{
	public const string ToChooseTeam = "wait 5.2; click Play; wait 0.1; ";
	public const string ToLevels = ToChooseTeam + "click Play; wait 0.1; ";

	static string Repeat(string commands, int times)
	{
		return string.Concat(Enumerable.Repeat(commands, times));
	}

	[Fact]
	public void ArrowsCycleTheTeamsBothWaysAndOversFollowButtonsAndArrows()
	{
		// From team 4, ten NextPlayer clicks reach team 0 and one PrevPlayer wraps to 13, so the
		// cycle is 14 teams long.
		var shows = Play.Shows(Play.Run(ToChooseTeam + "show; " + Repeat("click NextPlayer; ", 10) + "show; click PrevPlayer; show; "
			+ "click 10_Overs; show; " + Repeat("click NextOver; ", 4) + "show; click PrevOver; show; escape; show"));
		Assert.Contains("PlayerFlag sprite Teamflag[4]\nPlayerName sprite TeamName[4]\n", shows[0]);
		Assert.Contains("PlayerFlag sprite Teamflag[0]\nPlayerName sprite TeamName[0]\n", shows[1]);
		Assert.Contains("PlayerFlag sprite Teamflag[13]\nPlayerName sprite TeamName[13]\n", shows[2]);
		// Overs_Sprite[1] marks the chosen match length, and each show must give it to exactly one
		// button.
		var selected = new[] { "25_Overs", "25_Overs", "25_Overs", "10_Overs", "50_Overs", "25_Overs" };
		for (int i = 0; i < selected.Length; i++)
			Assert.Equal(selected[i], Regex.Matches(shows[i], @"(\d+_Overs) sprite Overs_Sprite\[1\]").Single().Groups[1].Value);
		Assert.StartsWith("2 MainMenu", shows[6]);
	}

	[Fact]
	public void LevelsOpenByXpAndLockedOnesTriggerNoXp()
	{
		var folder = Play.Folder("XP_Count=10\n");
		var output = Play.Run(ToLevels + "show; click Level3; show; click Level2; wait 0.1; show; escape; escape; show", folder);
		var shows = Play.Shows(output);
		// With 10 XP, Flag1 and Flag2 show the open art [1] and Flag3 the locked art [0]. Clicking
		// Level3 leaves Levels in place and triggers NoXP.
		Assert.Contains("XP text \"10\"\nNoXP\n", shows[0]);
		Assert.Contains("Flag1 sprite flagSprite[1]", shows[0]);
		Assert.Contains("Flag2 sprite flagSprite[1]", shows[0]);
		Assert.Contains("Flag3 sprite flagSprite[0]", shows[0]);
		Assert.StartsWith("6 Levels", shows[1]);
		Assert.Contains("NoXP trigger NoXP", shows[1]);
		Assert.Contains("CurrentLevel 2\nlevel 7 TournamentBoard", output);
		Assert.StartsWith("5 ChooseTeam", shows[3]);
	}

	[Fact]
	public void BoardShowsBothTeamsTheOpponentNeverThePlayer()
	{
		// Each of the 60 rounds opens the board and escapes back to Levels. That makes 61 Levels
		// loads counting ToLevels, and the final tap starts the match.
		var output = Play.Run(ToLevels + Repeat("click Level1; wait 0.1; show; escape; ", 60) + "click Level1; tap");
		var boards = Play.Shows(output);
		Assert.Equal(60, boards.Length);
		foreach (var board in boards)
		{
			Assert.Contains("PlayerFlag sprite Teamflag[4]\nOppFlag sprite Teamflag[", board);
			Assert.Contains("PlayerName sprite TeamName[4]\n", board);
			var opponent = Regex.Match(board, @"OppFlag sprite Teamflag\[(\d+)\]").Groups[1].Value;
			// Over 60 boards the opponent is never the player's team 4.
			Assert.NotEqual("4", opponent);
			Assert.Contains("OppName sprite TeamName[" + opponent + "]\n", board);
		}
		Assert.Equal(61, output.Split("level 6 Levels").Length - 1);
		Assert.Equal("level 8 GameScene", Play.Trail(output).Last());
	}
}
