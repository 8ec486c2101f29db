// Unity's part: the build list, each scene built from GameObjects carrying the game's scripts, and a reader of
// typed commands (wait S, click NAME, tap, escape, touch A B, show), one a line, until input ends or the game quits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static partial class Game
{
	static readonly Dictionary<string, (int names, Action<GameObject[]> run)> commands = new Dictionary<string, (int, Action<GameObject[]>)>
	{
		["click"] = (1, o => Host.Click(o[0])),
		["tap"] = (0, o => Host.Click(null)),
		["escape"] = (0, o => Host.Press(KeyCode.Escape)),
		["touch"] = (2, o => Host.Touch(o[0], o[1])),
		["show"] = (0, o => Host.Show()),
	};

	public static void Main()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Host.levels.AddRange(new (string, Action)[] { ("Alveren", Alveren), ("SplashScreen", SplashScreen), ("MainMenu", MainMenu),
			("Help", Back), ("About", Back), ("ChooseTeam", ChooseTeam), ("Levels", Levels), ("TournamentBoard", TournamentBoard), ("GameScene", GameScene) });
		Host.Load(0);
		for (string line; (line = Console.ReadLine()) != null;)
			Command(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
		if (Host.errors > 0)
			Console.WriteLine(Host.errors + " script exceptions");
	}

	static void Command(string[] words)
	{
		if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], out float seconds))
			for (int frames = (int)Math.Round(seconds / 0.02f); frames > 0; frames--)
				Host.Step();
		else if (words.Length > 0 && commands.TryGetValue(words[0], out var command) && words.Length == command.names + 1)
		{
			var objects = words.Skip(1).Select(GameObject.Find).ToArray();
			if (objects.Contains(null))
				Console.WriteLine("no object named " + words[Array.IndexOf(objects, null) + 1]);
			else
				command.run(objects);
		}
		else if (words.Length > 0)
			Console.WriteLine("commands: wait S, click NAME, tap, escape, touch A B, show");
	}

	// Blank placeholder art, named after the script's field and the index.
	static Sprite[] Art(string field, int count)
	{
		return Enumerable.Range(0, count).Select(i => new Sprite { name = field + "[" + i + "]" }).ToArray();
	}

	// A visible object: a sprite renderer showing the first of its art, if it has any.
	static GameObject Obj(string name, string tag = "Untagged", Sprite[] art = null)
	{
		var g = new GameObject(name) { tag = tag };
		g.AddComponent<SpriteRenderer>().sprite = art?[0];
		return g;
	}

	// A button carrying its script, whose art field (two sprites) is set by name, as Unity's inspector does.
	static T Button<T>(string name, string tag, string field) where T : MonoBehaviour, new()
	{
		var art = Art(field, 2);
		var script = Obj(name, tag, art).AddComponent<T>();
		typeof(T).GetField(field).SetValue(script, art);
		return script;
	}

	static GameObject Hidden(GameObject g)
	{
		g.transform.localScale = new Vector3(0, 0, 0);
		return g;
	}

	static void Alveren()
	{
		new GameObject("Alveren").AddComponent<AlverenScript>();
		var logo = Obj("Logo", "Untagged", Art("Logo", 1));
		logo.transform.position = new Vector3(7.5f, -0.8855609f, 0);
		logo.AddComponent<Alveren_Logo_Anim>();
		var camera = new GameObject("Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<AspectRatio>();
	}

	static void SplashScreen()
	{
		Obj("Splash", "Untagged", Art("Splash", 1)).AddComponent<SplashScript>();
	}

	static void MainMenu()
	{
		foreach (var (name, tag) in new[] { ("Play", "PlayButton"), ("Help", "Help"), ("AboutUs", "AboutUs"), ("Sound", "Sound") })
			Button<HitButtonScript>(name, tag, "Button");
		Button<MoreGames>("MoreGames", "Untagged", "moreGamesSprite");
		Button<RateUs>("RateUs", "Untagged", "rateUsSprite");
		var exit = new GameObject("Exit");
		exit.AddComponent<Animator>();
		exit.AddComponent<ExitScript>();
		var music = new GameObject("Music");
		music.AddComponent<AudioSource>().clip = new AudioClip { name = "Music" };
		music.AddComponent<AudioScript>();
		var popUp = Hidden(new GameObject("PopUp"));
		var message = popUp.AddComponent<InternetPopUpMessage>();
		message.PopUpMsgBox = popUp;
		message.PopUpMsg = popUp.AddComponent<TextMesh>();
		message.AllowButton = ScreenButton("Allow", 0.35f, 0.4f);
		message.DontAllow = ScreenButton("DontAllow", 0.65f, 0.4f);
		message.OKButton = ScreenButton("OK", 0.5f, 0.3f);
		new GameObject("Ping").AddComponent<InternetPingScript>().PopUpMsg = popUp;
	}

	// A GUITexture, placed by fractions of the screen.
	static GUITexture ScreenButton(string name, float x, float y)
	{
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		return g.AddComponent<GUITexture>();
	}

	static void Back()
	{
		new GameObject("Back").AddComponent<BackButtonScript>();
	}
}
