// A stand-in for Unity's engine: input, time, randomness, levels, saved preferences and web requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
	public enum KeyCode { None, Escape }

	// What the host pressed this frame.
	public static class Input
	{
		internal static KeyCode key;
		internal static bool mouseDown;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetKeyDown(KeyCode k) { return key == k; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) { return min < max ? random.Next(min, max) : min; }
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static void LoadLevel(string name) { LoadLevel(Host.levels.FindIndex(l => l.name == name)); }

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Host.levels.Count)
				Console.WriteLine("Level " + index + " is not in the build list");
			else
				Host.nextLevel = index;
		}

		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }

		public static void Quit()
		{
			Console.WriteLine("Quit");
			Environment.Exit(0);
		}
	}

	// Kept in PlayerPrefs.txt in the working directory, one "key=value" a line, so values survive a restart.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				return values ??= File.Exists(file)
					? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
					: new Dictionary<string, int>();
			}
		}

		public static int GetInt(string key) { return Values.TryGetValue(key, out var value) ? value : 0; }

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value));
		}
	}

	// Really GETs its URL when it is made (3 s at most); a coroutine that yields it goes on the next frame.
	public class WWW
	{
		public string error;

		public WWW(string url)
		{
			try
			{
				using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) };
				client.GetAsync(url).Result.EnsureSuccessStatusCode();
			}
			catch (Exception e)
			{
				error = (e.InnerException ?? e).Message;
			}
		}
	}
}
