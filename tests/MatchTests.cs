/*
 * Plays whole matches through Play.Run and checks the HUD texts, the result screens, the sounds
 * and the level trail in what the game printed. Each test builds one command string: ToMatch
 * reaches a match, then tap, wait and touch stand in for the player and the physics, because the
 * host reports only the contacts it is told of. Shows splits the output at each scene header, so
 * shows[i] is the listing of the i-th show. Number takes one integer out of a listing through a
 * pattern's first group.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class MatchTests
{
	// From the start to a match with the default team (index 4, Priority 2), these overs and this level.
	public static string ToMatch(string overs, int level)
	{
		// wait 5.2 is 260 frames of 0.02 s, which gets past the logo and splash scenes. The first
		// Play opens ChooseTeam, the overs button picks the match length, and the second Play
		// opens Levels. LevelN opens the board, and tap clicks the screen's corner with no target.
		// A level asked for by LoadLevel is built at the end of the frame that asked for it, and
		// its scripts get Start only on the next frame.
		return "wait 5.2; click Play; wait 0.1; click " + overs + "; click Play; click Level" + level + "; tap; wait 0.1; ";
	}

	// The scales the HUD gives its texts while it shows.
	const string Hud = " scale (0.1, 0.1, 0.1)", NoRun = "NoRun scale (0.08, 0.08, 1)";

	static int Number(string show, string pattern)
	{
		// A pattern that does not match leaves the group empty, and int.Parse then throws, so a
		// missing text fails the test here.
		return int.Parse(Regex.Match(show, pattern).Groups[1].Value);
	}

	[Fact]
	public void InningsBowlsEveryFourSecondsAndScoresWhereTheHitBallGoes()
	{
		var output = Play.Run(ToMatch("50_Overs", 1) + "show; wait 1; touch Ball Bat; touch Ball Six; show; tap; touch Ball Bat; touch Ball Six; show; "
			+ "wait 4; touch Ball Stump; show; wait 4; tap; touch Ball Bat; touch Ball NoRun; show; wait 1.1; show; touch FakeBall Pitch; wait 1; show");
		var shows = Play.Shows(output);
		// The target is the Target text; run and wickets come from the Run text "R / W", with
		// wickets one digit.
		int target = Number(shows[0], "Target.* text \"(\\d+)\""), run = Number(shows[0], "Run.* text \"(\\d+) /"), wickets = Number(shows[0], "/ (\\d)\"");
		Assert.Contains("Total_Team[4](Clone)", shows[0]);
		Assert.InRange(target, 250, 349);
		Assert.InRange(target - run, 25, 34);
		Assert.InRange(wickets, 2, 4);
		Assert.Contains("Over" + Hud + " text \"40 . 0\"", shows[0]);
		// Over 40 . 0 of a 50-over match leaves 10 overs, so 6 × 10 = 60 balls.
		Assert.Contains(NoRun + " text \"Need " + (target - run) + " Runs From 60 Balls\"", shows[0]);
		Assert.Contains("Over" + Hud + " text \"40 . 1\"", shows[1]);
		Assert.Contains("Run" + Hud + " text \"" + run + " / " + wickets + "\"", shows[1]);
		Assert.Contains("Run" + Hud + " text \"" + (run + 6) + " / " + wickets + "\"", shows[2]);
		Assert.Contains("Six trigger 6_Trigger", shows[2]);
		// One ball later it reads 59 balls, and by shows[5] it reads 57.
		Assert.Contains("Need " + (target - run - 6) + " Runs From 59 Balls", shows[2]);
		Assert.Contains("Run" + Hud + " text \"" + (run + 6) + " / " + (wickets + 1) + "\"", shows[3]);
		Assert.Contains("Stump trigger Bowled", shows[3]);
		Assert.Contains(NoRun + " text \"No Run\" trigger NoRun", shows[4]);
		Assert.Contains(NoRun + " text \"Need " + (target - run - 6) + " Runs From 57 Balls\"", shows[5]);
		Assert.Matches("Crowd sprite clickImg\\[[0-3]\\]", shows[5]);
		Assert.Contains("HitPoint at (8.92, -3.47, 0) sprite BallHitImg[3]", shows[6]);
		// Skip(1) passes over the first sound of the launch, and the four that follow must come in
		// exactly this order.
		Assert.Equal(new[] { "plays BatHitSound", "plays BoundrySound", "plays BowledSound", "plays BatHitSound" }, Regex.Matches(output, "plays \\w+").Select(m => m.Value).Skip(1));
	}

	[Fact]
	public void FiftySoundPlaysOnceFiftyRunsAreScored()
	{
		// The launch starts with XP_Count 20 already saved, and Level3 is picked below.
		var folder = Play.Folder("XP_Count=20\n");
		var output = Play.Run(ToMatch("50_Overs", 3) + "wait 1; " + string.Concat(Enumerable.Repeat("tap; touch Ball Bat; touch Ball Six; wait 1; ", 50)), folder);
		var sounds = Regex.Matches(output, "plays (Boundry|Century)Sound").Select(m => m.Groups[1].Value).ToArray();
		// At six runs a six, eight sixes make 48 and the ninth makes 54, the first total past
		// fifty. So Century comes right after the ninth Boundry, and it plays only once in all
		// fifty sixes.
		Assert.Equal(Enumerable.Repeat("Boundry", 9).Append("Century"), sounds.Take(10));
		Assert.Single(sounds, "Century");
	}

	[Fact]
	public void OverSummaryShowsEachBallThenBowlingResumes()
	{
		var output = Play.Run(ToMatch("50_Overs", 1) + "wait 1.4; wait 4; tap; touch Ball Bat; touch Ball One; wait 4; tap; touch Ball Bat; touch Ball Two; "
			+ "wait 4; tap; touch Ball Bat; touch Ball Four; wait 4; tap; touch Ball Bat; touch Ball Six; wait 4; touch Ball Stump; "
			+ "show; wait 4; show; wait 2; show; wait 1; show; wait 4; show");
		var shows = Play.Shows(output);
		Assert.Contains("Over" + Hud + " text \"41 . 0\"", shows[0]);
		// Removing the hidden form still leaves a LastOver line with no scale, so LastOver is
		// shown at full size.
		Assert.Contains("LastOver\n", shows[1].Replace("LastOver scale (0, 0, 0)", ""));
		for (int i = 0; i < 6; i++)
			Assert.Contains("Ball" + (i + 1) + " sprite BallSprite[" + i + "] trigger BallOver\n", shows[2]);
		Assert.Contains("LastOver scale (0, 0, 0)", shows[3]);
		Assert.Contains("Over" + Hud + " text \"41 . 0\"", shows[3]);
		Assert.Contains("Over" + Hud + " text \"41 . 1\"", shows[4]);
	}

	// Level 1 with 2 overs needs 5 or 6 runs: one six wins, 12 balls unhit lose.
	const string Win = "wait 1; tap; touch Ball Bat; touch Ball Six; wait 3.2; show; ", Lose = "wait 56; show; ", Next = "click NextMatch; tap; wait 0.1; ";

	[Fact]
	public void TournamentGoesFromLeagueThroughKnockoutsToTheCup()
	{
		// From the fifth result on, LoseRetry and LoseHome take the place of Next.
		var output = Play.Run(ToMatch("10_Overs", 1) + Win + Next + Win + Next + Win + Next + Win + Next + Lose + "click LoseRetry; wait 0.1; "
			+ Win + Next + Win + Next + Win + "click LoseHome; wait 0.1; click Play; wait 0.1; click 10_Overs; click Play; wait 0.1; show; click Level1; tap; wait 0.1; " + Win);
		var shows = Play.Shows(output);
		// null marks the show on the Levels screen after going home, where only the XP total is
		// listed.
		var screens = new[] { "Won", "Won", "Won", "QuaterFinal", "Lose", "SemiFinal", "Final", "Cup", null, "Won" };
		// These are the XP totals in order. Their steps are 5 for each of the first three wins,
		// then 10, 2 for the loss, 20, 30 and 50, none on the Levels screen, and 5 for the new
		// win.
		var xp = new[] { 5, 10, 15, 25, 27, 47, 77, 127, 127, 132 };
		for (int i = 0; i < shows.Length; i++)
			if (screens[i] == null)
				Assert.Contains("XP text \"" + xp[i] + "\"", shows[i]);
			else
			{
				// The cup screen's object is named Cup; each other result is shown by
				// "<screen>_Object".
				Assert.Contains("\n" + (screens[i] == "Cup" ? "Cup" : screens[i] + "_Object") + " sprite ", shows[i]);
				Assert.Matches("XP_" + (screens[i] == "QuaterFinal" ? "Quater" : screens[i] == "SemiFinal" ? "Semi" : screens[i]) + ".* text \"\\+ " + xp[i] + "\"", shows[i]);
				Assert.Contains("Run scale (0, 0, 0)", shows[i]);
			}
		Assert.Equal(10, shows.Length);
		Assert.Contains("Lose_Object sprite Lost_KO[0]\n", shows[4]);
		Assert.Contains("LoseNote scale (0, 0, 0)", shows[4]);
		Assert.Contains("XP_Lose at (6.58, -6, 0)", shows[4]);
		// The two 8s in a row are the retry after the loss, which reloads GameScene without going
		// back to the board.
		Assert.Equal(new[] { "level 7 TournamentBoard", "level 8 GameScene", "level 8 GameScene", "level 7 TournamentBoard", "level 8 GameScene",
			"level 7 TournamentBoard", "level 8 GameScene", "level 2 MainMenu" }, Play.Trail(output).Where(l => l.StartsWith("level")).Skip(13).Take(8));
	}

	[Fact]
	public void PauseFreezesTheMatchUntilResumedRetriesOrGoesHomeButNotAfterTheResult()
	{
		// In the host, a timeScale of 0 skips FixedUpdate and makes deltaTime 0, which stops the
		// clock that Invoke and WaitForSeconds wait on. So while paused, wait 5 must leave the
		// over unchanged.
		var output = Play.Run(ToMatch("10_Overs", 1) + "escape; wait 5; show; click PausePlay; wait 1.2; show; escape; click PauseRetry; wait 0.1; "
			+ Win + "escape; show; click LoseRetry; wait 0.1; escape; click PauseHome");
		var shows = Play.Shows(output);
		Assert.Contains("PauseMenu\n", shows[0]);
		// While paused, the over text is hidden but still reads 48 . 0.
		Assert.Contains("Over scale (0, 0, 0) text \"48 . 0\"", shows[0]);
		Assert.Contains("PauseMenu scale (0, 0, 0)", shows[1]);
		Assert.Contains("Over" + Hud + " text \"48 . 1\"", shows[1]);
		// After the result, escape brings no pause menu.
		Assert.Contains("PauseMenu scale (0, 0, 0)", shows[3]);
		Assert.Contains("Won_Object sprite", shows[3]);
		// The trail ends with a retry from the lose screen and then PauseHome, which goes to
		// MainMenu.
		Assert.Equal(new[] { "level 8 GameScene", "scene 8 GameScene", "scene 8 GameScene", "level 8 GameScene", "scene 8 GameScene", "scene 8 GameScene",
			"level 8 GameScene", "level 2 MainMenu" }, Play.Trail(output).Skip(6));
	}
}
