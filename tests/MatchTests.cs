using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class MatchTests
{
	// From the start to a match with the default team (index 4, Priority 2), these overs and this level.
	public static string ToMatch(string overs, int level)
	{
		return "wait 5.2; click Play; wait 0.1; click " + overs + "; click Play; click Level" + level + "; tap; wait 0.1; ";
	}

	static int Number(string show, string pattern)
	{
		return int.Parse(Regex.Match(show, pattern).Groups[1].Value);
	}

	[Fact]
	public void InningsBowlsEveryFourSecondsAndScoresWhereTheHitBallGoes()
	{
		var output = Play.Run(ToMatch("50_Overs", 1) + "show; wait 1; touch Ball Bat; touch Ball Six; show; tap; touch Ball Bat; touch Ball Six; show; "
			+ "wait 4; touch Ball Stump; show; wait 4; tap; touch Ball Bat; touch Ball NoRun; show; wait 1.1; show");
		var shows = Play.Shows(output);
		int target = Number(shows[0], "Target text \"(\\d+)\""), run = Number(shows[0], "Run text \"(\\d+) /"), wickets = Number(shows[0], "/ (\\d)\"");
		Assert.Contains("Total_Team[4](Clone)", shows[0]);
		Assert.InRange(target, 250, 349);
		Assert.InRange(target - run, 25, 34);
		Assert.InRange(wickets, 2, 4);
		Assert.Contains("Over text \"40 . 0\"", shows[0]);
		Assert.Contains("NoRun text \"Need " + (target - run) + " Runs From 60 Balls\"", shows[0]);
		Assert.Contains("Over text \"40 . 1\"", shows[1]);
		Assert.Contains("Run text \"" + run + " / " + wickets + "\"", shows[1]);
		Assert.Contains("Run text \"" + (run + 6) + " / " + wickets + "\"", shows[2]);
		Assert.Contains("Six trigger 6_Trigger", shows[2]);
		Assert.Contains("Need " + (target - run - 6) + " Runs From 59 Balls", shows[2]);
		Assert.Contains("Run text \"" + (run + 6) + " / " + (wickets + 1) + "\"", shows[3]);
		Assert.Contains("Stump trigger Bowled", shows[3]);
		Assert.Contains("NoRun text \"No Run\" trigger NoRun", shows[4]);
		Assert.Contains("NoRun text \"Need " + (target - run - 6) + " Runs From 57 Balls\"", shows[5]);
		Assert.Matches("Crowd sprite clickImg\\[[0-3]\\]", shows[5]);
		Assert.Equal(new[] { "plays BatHitSound", "plays BoundrySound", "plays BowledSound", "plays BatHitSound" }, Regex.Matches(output, "plays \\w+").Select(m => m.Value).Skip(1));
	}

	[Fact]
	public void FiftySoundPlaysOnceFiftyRunsAreScored()
	{
		var folder = Directory.CreateTempSubdirectory("cricket").FullName;
		File.WriteAllText(Path.Combine(folder, "PlayerPrefs.txt"), "XP_Count=20\n");
		var output = Play.Run(ToMatch("50_Overs", 3) + "wait 1; " + string.Concat(Enumerable.Repeat("tap; touch Ball Bat; touch Ball Six; wait 1; ", 50)), folder);
		var sounds = Regex.Matches(output, "plays (Boundry|Century)Sound").Select(m => m.Groups[1].Value).ToArray();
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
		Assert.Contains("Over text \"41 . 0\"", shows[0]);
		Assert.Contains("LastOver\n", shows[1].Replace("LastOver scale (0, 0, 0)", ""));
		for (int i = 0; i < 6; i++)
			Assert.Contains("Ball" + (i + 1) + " sprite BallSprite[" + i + "] trigger BallOver\n", shows[2]);
		Assert.Contains("LastOver scale (0, 0, 0)", shows[3]);
		Assert.Contains("Over text \"41 . 0\"", shows[3]);
		Assert.Contains("Over text \"41 . 1\"", shows[4]);
	}
}
