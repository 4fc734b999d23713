// Stand-in for the Unity engine (not Unity itself): screen, time, input, log, random numbers, saved
// settings and scene loading, as the game scripts use them.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>The layout's own design size.</summary>
	public static class Screen
	{
		public static int width { get { return 360; } }
		public static int height { get { return 600; } }
		public static float dpi { get { return 160f; } }
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) { return (int)System.Math.Round(f, System.MidpointRounding.ToEven); }
		public static int FloorToInt(float f) { return (int)System.Math.Floor(f); }
		public static float Min(float a, float b) { return System.Math.Min(a, b); }
		public static float Max(float a, float b) { return System.Math.Max(a, b); }
	}

	/// <summary>Frames are a fixed 1/60 s apart.</summary>
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public static class Input
	{
		public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.tapThisFrame; }
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.Error.WriteLine(message); }
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int seed { set { generator = new System.Random(value); } }

		/// <summary>From min up to but not including max.</summary>
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

		/// <summary>Between the two ends, both included, in either order.</summary>
		public static float Range(float min, float max)
		{
			return min + (max - min) * (float)(generator.Next() / (double)(int.MaxValue - 1));
		}
	}

	/// <summary>Saved settings: Save writes them to PlayerPrefs.txt in the working directory, read back at the next start.</summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		static PlayerPrefs()
		{
			if (!System.IO.File.Exists(FileName)) return;
			foreach (string line in System.IO.File.ReadAllLines(FileName))
			{
				int cut = line.IndexOf('=');
				if (cut > 0) values[line.Substring(0, cut)] = line.Substring(cut + 1);
			}
		}

		public static string GetString(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value) { values[key] = value; }

		public static void DeleteAll() { values.Clear(); }

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in values) lines.Add(pair.Key + "=" + pair.Value);
			System.IO.File.WriteAllLines(FileName, lines);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		/// <summary>The scene switches at the start of the next frame.</summary>
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }

		public static void OpenURL(string url) { System.Console.WriteLine("[open URL] " + url); }
	}
}
