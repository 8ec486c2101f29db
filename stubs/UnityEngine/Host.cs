// A stand-in for Unity's engine: the host side. It keeps the build list and the scene, loads levels and
// steps frames; a program that plays Unity's part (the example) drives it with the player's commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	public static class Host
	{
		// The screen in pixels; the camera shows 10 units of height, 60 pixels a unit, centred on the origin.
		public const int width = 800, height = 600;
		public static readonly List<(string name, Action build)> levels = new List<(string, Action)>();
		public static readonly List<GameObject> scene = new List<GameObject>();
		public static int errors;
		internal static double time;
		internal static int nextLevel = -1;
		internal static readonly List<(MonoBehaviour who, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static readonly List<(AudioSource source, AudioClip clip)> sounds = new List<(AudioSource, AudioClip)>();
		static readonly List<(MonoBehaviour who, IEnumerator routine, double due, int frame)> routines = new List<(MonoBehaviour, IEnumerator, double, int)>();
		static int frame;

		// Drops the scene (but DontDestroyOnLoad objects) with its Invokes and coroutines, and builds the level.
		public static void Load(int index)
		{
			foreach (var g in scene)
				if (!g.keep)
					Object.Destroy(g);
			scene.RemoveAll(g => !g);
			invokes.RemoveAll(i => !i.who);
			routines.RemoveAll(r => !r.who);
			Application.loadedLevel = index;
			Console.WriteLine("level " + index + " " + levels[index].name);
			levels[index].build();
		}

		// One frame of 0.02 s; events (mouse or contacts) reach the scripts after FixedUpdate, before Update.
		public static void Step(Action events = null)
		{
			frame++;
			Time.deltaTime = 0.02f * Time.timeScale;
			time += Time.deltaTime;
			for (int i = 0; i < scene.Count; i++)
				foreach (var c in scene[i].components.ToArray())
					if (c is MonoBehaviour b && b && !b.started)
					{
						b.started = true;
						Send(b, "Start");
					}
			if (Time.timeScale > 0)
				SendAll("FixedUpdate");
			events?.Invoke();
			SendAll("Update");
			foreach (var i in invokes.ToArray())
				if (i.due <= time + 1e-6 && invokes.Remove(i) && i.who)
					Send(i.who, i.method);
			foreach (var r in routines.ToArray())
				if (r.frame < frame && r.due <= time + 1e-6 && routines.Remove(r) && r.who)
					Resume(r.who, r.routine);
			foreach (var s in sounds)
				if (s.source && !s.source.mute)
					Console.WriteLine("plays " + s.clip.name);
			sounds.Clear();
			Input.key = KeyCode.None;
			Input.mouseDown = false;
			scene.RemoveAll(g => !g);
			if (nextLevel >= 0)
			{
				int level = nextLevel;
				nextLevel = -1;
				Load(level);
			}
		}

		// The mouse pressed on the target (on empty ground, the screen's corner, where it is null) for one frame, released the next.
		public static void Click(GameObject target)
		{
			Vector3 p = target ? target.transform.position : new Vector3(0, 0, 0);
			if (target && target.GetComponent<GUITexture>())
				Input.mousePosition = new Vector3(p.x * width, p.y * height, 0);
			else
				Input.mousePosition = target ? new Vector3(p.x * 60 + width / 2, p.y * 60 + height / 2, 0) : p;
			Input.mouseDown = true;
			Step(() => SendTo(target, "OnMouseDown"));
			Step(() => SendTo(target, "OnMouseUp"));
		}

		public static void Press(KeyCode key)
		{
			Input.key = key;
			Step();
		}

		// What the physics engine reports when a and b meet: a trigger where either collider is one, else a collision;
		// nothing where either has no collider or has it off.
		public static void Touch(GameObject a, GameObject b)
		{
			Collider2D ca = a.GetComponent<Collider2D>(), cb = b.GetComponent<Collider2D>();
			if (ca && cb && ca.enabled && cb.enabled)
				Step(() =>
				{
					bool trigger = ca.isTrigger || cb.isTrigger;
					SendTo(a, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", trigger ? cb : new Collision2D());
					SendTo(b, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", trigger ? ca : new Collision2D());
				});
		}

		public static void Show()
		{
			Console.WriteLine("scene " + Application.loadedLevel + " " + levels[Application.loadedLevel].name);
			foreach (var g in scene)
			{
				string line = g.name, at = g.transform.position.ToString(), scale = g.transform.localScale.ToString();
				var sprite = g.GetComponent<SpriteRenderer>();
				var text = g.GetComponent<TextMesh>();
				var animator = g.GetComponent<Animator>();
				var camera = g.GetComponent<Camera>();
				if (at != "(0, 0, 0)") line += " at " + at;
				if (scale != "(1, 1, 1)") line += " scale " + scale;
				if (sprite && sprite.enabled && sprite.sprite) line += " sprite " + sprite.sprite.name;
				if (text && text.text != null) line += " text \"" + Regex.Replace(text.text, @"\s+", " ").Trim() + "\"";
				if (animator && animator.trigger != null) line += " trigger " + animator.trigger;
				if (camera) line += " aspect " + camera.aspect;
				Console.WriteLine(line);
			}
		}

		internal static void Resume(MonoBehaviour who, IEnumerator routine)
		{
			try
			{
				if (routine.MoveNext())
					routines.Add((who, routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), frame));
			}
			catch (Exception e)
			{
				Report(e);
			}
		}

		static void SendAll(string message)
		{
			foreach (var g in scene.ToArray())
				SendTo(g, message);
		}

		static void SendTo(GameObject g, string message, object argument = null)
		{
			if (g)
				foreach (var b in g.components.OfType<MonoBehaviour>().ToArray())
					if (b && b.started)
						Send(b, message, argument);
		}

		// As Unity does, a message reaches the script's own method of that name, private or not.
		static void Send(MonoBehaviour b, string message, object argument = null)
		{
			var method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				method?.Invoke(b, method.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		// Printed as Unity's console does; the frame goes on.
		static void Report(Exception e)
		{
			errors++;
			Console.WriteLine(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace?.Split('\n')[0]);
		}
	}
}
