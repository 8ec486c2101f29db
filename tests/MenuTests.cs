/*
 * Checks the intro timing, the menu music, the offline pop-up, the store links and menu navigation
 * by launching the game and reading its show listings and trail. ToMenu's 5.2 s is 260 frames,
 * which lands in MainMenu, as the intro test shows.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class MenuTests
{
	const string ToMenu = "wait 5.2; ";

	[Fact]
	public void IntroSlidesTheLogoThenSplashThenMenu()
	{
		// The shows come at 1, 1.6, 2.1, 4.9 and 5.1 s: the logo at 1 and 1.6 s, the splash at 2.1
		// and 4.9 s, and the menu at 5.1 s.
		var shows = Play.Shows(Play.Run("wait 1; show; wait 0.6; show; wait 0.5; show; wait 2.8; show; wait 0.2; show"));
		Assert.Contains("Logo at (8.5, -0.89, 0)", shows[0]);
		// The host starts every camera at 800/600, so AspectRatio has changed the aspect to 1.7.
		Assert.Contains("Camera aspect 1.7", shows[0]);
		Assert.Contains("Logo at (-13.34, -0.89, 0)", shows[1]);
		Assert.StartsWith("1 SplashScreen", shows[2]);
		Assert.StartsWith("1 SplashScreen", shows[3]);
		Assert.StartsWith("2 MainMenu", shows[4]);
	}

	[Fact]
	public void MusicPlaysOnceKeepsAcrossMenusEndsAtChooseTeamAndSoundMutesIt()
	{
		var output = Play.Run(ToMenu + "click Help; show; escape; wait 0.1; show; click Sound; show; click Play; wait 0.1; show; "
			+ "escape; wait 0.1; click Sound; show; click Play; escape; wait 0.1");
		var shows = Play.Shows(output);
		// Music is listed first in Help because Load keeps it from MainMenu and builds the new
		// objects after it.
		Assert.StartsWith("3 Help\nMusic\n", shows[0]);
		// Back in MainMenu, exactly one Music is listed.
		Assert.Single(shows[1].Split("\nMusic\n").Skip(1));
		Assert.Contains("Sound sprite Button[1]", shows[2]);
		Assert.StartsWith("5 ChooseTeam", shows[3]);
		Assert.DoesNotContain("Music", shows[3]);
		Assert.Contains("Sound sprite Button[0]", shows[4]);
		// Music plays on the first menu and again after ChooseTeam, but not on the return from
		// Help.
		Assert.Equal(new[] { "level 2 MainMenu", "plays Music", "level 3 Help", "level 2 MainMenu", "level 5 ChooseTeam", "level 2 MainMenu",
			"level 5 ChooseTeam", "level 2 MainMenu", "plays Music" }, Regex.Matches(output, "level [2-5].*|plays Music").Select(m => m.Value));
	}

	[Fact]
	public void OfflinePlayIsAllowedThreeTimesAcrossRestartsThenOnlyOk()
	{
		// One folder serves all four launches, so the PlayerPrefs file carries the count of
		// offline plays from one launch to the next.
		var folder = Play.Folder();
		for (int left = 3; left > 0; left--)
		{
			var shows = Play.Shows(Play.Run(ToMenu + "show; click Allow; show; click Help; escape; show", folder));
			Assert.Contains("PopUp scale (0.5, 0.96, 1) text \"You will be allowed to play this game only " + left + " times without Internet\"", shows[0]);
			Assert.Contains("Allow at (0.35, 0.4, 0) scale (0.28, 0.09, 1)", shows[0]);
			Assert.Contains("OK at (0.5, 0.3, 0) scale (0, 0, 0)", shows[0]);
			Assert.Contains("PopUp scale (0, 0, 0)", shows[1]);
			Assert.Contains("PopUp scale (0, 0, 0)", shows[2]);
		}
		var output = Play.Run(ToMenu + "click Allow; show; click OK; show", folder);
		var menu = Play.Shows(output).Single();
		Assert.Contains("PopUp scale (0.5, 0.96, 1) text \"To continue Playing, Please turn on the Internet as you already used 3 chances !\"", menu);
		Assert.Contains("OK at (0.5, 0.3, 0) scale (0.15, 0.12, 1)", menu);
		Assert.DoesNotContain("\nAllow\n", output);
		// Application.Quit prints Quit and ends the process, so the show after OK never prints.
		Assert.EndsWith("Quit\n", output);
		Assert.EndsWith("DontAllow\nQuit\n", Play.Run(ToMenu + "click DontAllow; show"));
	}

	[Fact]
	public void StoreLinksOpenOnlyOnceOfflinePlayIsAllowed()
	{
		var output = Play.Run(ToMenu + "click MoreGames; click RateUs; click Allow; click MoreGames; click RateUs");
		Assert.EndsWith("\nAllow\nOpenURL https://play.google.com/store/search?q=bralaza&hl=en\n"
			+ "OpenURL https://play.google.com/store/apps/details?id=com.belredor.cricket_Android\n", output);
		// Exactly two OpenURL lines means the two clicks before Allow opened nothing.
		Assert.Equal(2, output.Split("OpenURL").Length - 1);
	}

	[Fact]
	public void MenuButtonsOpenTheirScenesEscapeComesBackTwiceQuits()
	{
		var output = Play.Run(ToMenu + "click Help; escape; click AboutUs; escape; escape; show; escape; show");
		// Only the second escape on the menu quits; the first leaves the menu in place for show.
		Assert.Equal(new[] { "level 0 Alveren", "level 1 SplashScreen", "level 2 MainMenu", "level 3 Help", "level 2 MainMenu",
			"level 4 About", "level 2 MainMenu", "scene 2 MainMenu", "Quit" }, Play.Trail(output));
		Assert.Contains("Exit trigger Exit_Count", output);
	}
}
