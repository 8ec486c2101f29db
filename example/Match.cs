// Unity's part: the match scene.
using System.Linq;
using UnityEngine;

public static partial class Game
{
	/// <summary>
	/// Makes a tagged object with a 2D collider of type T. Host.Touch reports a trigger to both
	/// sides when either collider is a trigger, and a collision (with a new Collision2D) only when
	/// neither is.
	/// </summary>
	static GameObject Body<T>(string name, string tag, bool trigger) where T : Collider2D, new()
	{
		var g = new GameObject(name) { tag = tag };
		g.AddComponent<T>().isTrigger = trigger;
		return g;
	}

	/// <summary>
	/// Puts an Animator and an AudioSource on the object before adding script T, so that object
	/// carries all three.
	/// </summary>
	static T Sounding<T>(GameObject g) where T : MonoBehaviour, new()
	{
		g.AddComponent<Animator>();
		g.AddComponent<AudioSource>();
		return g.AddComponent<T>();
	}

	static void GameScene()
	{
		var bat = Body<BoxCollider2D>("Bat", "Untagged", true);
		// With its collider off, "touch Bat ..." does nothing: Host.Touch steps no frame until
		// some script turns this collider back on.
		bat.GetComponent<Collider2D>().enabled = false;
		Sounding<BatPoint>(bat).BatHitSound = new AudioClip { name = "BatHitSound" };
		new GameObject("TeamData").AddComponent<TeamData>().Total_Team = Enumerable.Range(0, 14).Select(i =>
		{
			var team = new GameObject("Total_Team[" + i + "]");
			team.AddComponent<Animator>();
			// Priorities cycle through 1, 2, 3: team 0 gets 1, team 1 gets 2, team 2 gets 3, team
			// 3 gets 1 again.
			team.AddComponent<Player>().Priority = 1 + i % 3;
			// Out of Host.scene, these objects are only reachable through Total_Team. Step never
			// starts or updates their scripts, GameObject.Find and "show" miss them, and Load
			// never destroys them.
			Host.scene.Remove(team);
			return team;
		}).ToArray();

		var lastOver = Hidden(new GameObject("LastOver"));
		var overData = lastOver.AddComponent<LastOverData>();
		overData.BallSprite = Art("BallSprite", 6);
		// Named Ball1 to Ball6, counting from 1, beside six BallSprite entries numbered from 0.
		overData.BallDetailes = Enumerable.Range(1, 6).Select(i => Obj("Ball" + i)).ToArray();
		foreach (var detail in overData.BallDetailes)
			detail.AddComponent<Animator>();

		// A solid collider: touching Ball with Pitch gives both a collision. Touching it with any
		// scoring zone, all triggers, gives a trigger carrying the other side's collider.
		var ball = Body<CircleCollider2D>("Ball", "Ball", false);
		ball.AddComponent<Rigidbody2D>();
		var bowler = ball.AddComponent<Ball>();
		bowler.Bounce = Enumerable.Range(0, 5).Select(i => new PhysicsMaterial2D { name = "Bounce[" + i + "]" }).ToArray();
		bowler.LastOver = lastOver;
		var fakeBall = Body<CircleCollider2D>("FakeBall", "Untagged", true);
		fakeBall.AddComponent<Rigidbody2D>();
		var fake = fakeBall.AddComponent<FakeBall>();
		fake.BallHitPoint = Obj("HitPoint");
		fake.BallHitImg = Art("BallHitImg", 4);
		fake.Ball_Object = ball;
		Body<BoxCollider2D>("Pitch", "Pitch", false).AddComponent<Pitch>();
		Sounding<Stump>(Body<BoxCollider2D>("Stump", "Untagged", true)).BowledSound = new AudioClip { name = "BowledSound" };

		// Each zone's name and tag are the same word. Index order here fixes the fields below: 0
		// Six, 1 Four, 2 Two, 3 One, 4 NoRun.
		var zones = new[] { "Six", "Four", "Two", "One", "NoRun" }.Select(tag => Body<BoxCollider2D>(tag, tag, true)).ToArray();
		zones[4].AddComponent<TextMesh>();
		foreach (var zone in zones)
		{
			var scoring = Sounding<Boundries>(zone);
			scoring.BoundrySound = new AudioClip { name = "BoundrySound" };
			scoring.WicketSound = new AudioClip { name = "WicketSound" };
			// Every zone's script gets all five zones, its own object included.
			scoring.Six = zones[0];
			scoring.Four = zones[1];
			scoring.Two = zones[2];
			scoring.One = zones[3];
			scoring.NoRun = zones[4];
		}

		// These three TextMesh objects are shared: Score writes to them and the HUD holds the same
		// ones.
		var texts = new[] { "Run", "Over", "Target" }.Select(name => new GameObject(name).AddComponent<TextMesh>()).ToArray();
		var scoreBoard = new GameObject("Score");
		scoreBoard.AddComponent<AudioSource>();
		var score = scoreBoard.AddComponent<Score>();
		score.ScoreBoard = texts[0];
		score.Overs = texts[1];
		score.TargetText = texts[2];
		score.CenturySound = new AudioClip { name = "CenturySound" };
		new GameObject("InitialScore").AddComponent<InitialScore>();
		Obj("Crowd").AddComponent<ClickSprites>().clickImg = Art("clickImg", 4);

		// The result panel: a screen for each result, the XP texts, and the buttons that lead on.
		var result = Hidden(new GameObject("LoseGame"));
		var game = result.AddComponent<LoseGame>();
		game.Lost_KO = Art("Lost_KO", 3);
		// Field names must match LoseGame's public fields exactly. Otherwise GetField gives null
		// and SetValue throws a NullReferenceException while the scene is built.
		foreach (var field in new[] { "Lose_Object", "Won_Object", "QuaterFinal_Object", "SemiFinal_Object", "Final_Object", "Cup" })
			typeof(LoseGame).GetField(field).SetValue(game, Child(Hidden(Obj(field, "Untagged", Art(field, 1))), result));
		// Must follow the loop above, which is what sets Lose_Object.
		Child(Obj("LoseNote", "Untagged", Art("LoseNote", 1)), game.Lose_Object);
		foreach (var field in new[] { "XP_Lose", "XP_Won", "XP_Quater", "XP_Semi", "XP_Final", "XP_Cup" })
			typeof(LoseGame).GetField(field).SetValue(game, Child(new GameObject(field), field == "XP_Lose" ? game.Lose_Object : result).AddComponent<TextMesh>());
		foreach (var (name, tag) in new[] { ("LoseRetry", "Retry"), ("LoseHome", "Home"), ("NextMatch", "NextMatchButton") })
			Child(Button<LoseButtonEvents>(name, tag, "LoseButtonImg").gameObject, result);

		var hud = new GameObject("HUD").AddComponent<Hide3DText>();
		hud.Run = texts[0];
		hud.Over = texts[1];
		hud.Target = texts[2];
		// Reuses the TextMesh put on the NoRun zone earlier, rather than a new one.
		hud.NoRun = zones[4].GetComponent<TextMesh>();
		hud.LiveIcon = Obj("LiveIcon", "Untagged", Art("LiveIcon", 1));

		var pause = Hidden(new GameObject("PauseMenu"));
		pause.AddComponent<PauseMenu>();
		foreach (var (name, tag) in new[] { ("PauseRetry", "Retry"), ("PausePlay", "Play"), ("PauseHome", "Home") })
			Child(Button<PauseEvents>(name, tag, "Button_Img").gameObject, pause);
	}

	static GameObject Child(GameObject child, GameObject parent)
	{
		// In these stubs a child's position is its parent's plus its own local offset, so children
		// move with the panel.
		child.transform.parent = parent.transform;
		return child;
	}
}
