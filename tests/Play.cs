// Drives the game through the start's own host (example/): scenes, commands and frames.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	/// <summary>Starts on MenuPage with the save in prefs (a new monster when empty); returns what it printed.</summary>
	public static string Start(params string[] prefs)
	{
		PlayerPrefs.DeleteAll();
		Stamp(0);
		for (int i = 0; i < prefs.Length; i += 2) PlayerPrefs.SetString(prefs[i], prefs[i + 1]);
		Ikusei_Mon_Main.flagLevelUP = false;
		Ikusei_Mon_Main.EsaFlag8 = false;
		return Enter();
	}

	/// <summary>Loads MenuPage anew, keeping the save; returns what it printed.</summary>
	public static string Enter() { return Capture(Host.Start); }

	/// <summary>Sets a save of an existing monster, then starts on MenuPage.</summary>
	public static string Monster(params string[] prefs)
	{
		List<string> all = new List<string> { "SHOKIKA_G3", "true", "serial_mon", "4", "Lv", "1", "EXP", "0", "EXP_MAX", "2", "HP", "20",
			"Offence", "5", "Diffence", "3", "T_Offence", "2", "T_Diffence", "2", "Waza1", "1", "Waza2", "2", "Waza3", "3", "Waza4", "4",
			"rank", "0", "Taikai_Lv", "E", "Win_cnt", "0", "Lose_cnt", "0", "Age", "0", "money", "0" };
		all.AddRange(prefs);
		return Start(all.ToArray());
	}

	/// <summary>Runs commands; returns what they printed.</summary>
	public static string Do(params string[] commands)
	{
		return Capture(() => { foreach (string c in commands) Host.Command(c); });
	}

	static string Capture(Action action)
	{
		StringWriter output = new StringWriter();
		TextWriter was = Console.Out;
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(was); }
		return output.ToString();
	}

	/// <summary>Moves the saved food stamp to this many seconds ago.</summary>
	public static void Stamp(int secondsAgo)
	{
		DateTime t = DateTime.Now.AddSeconds(-secondsAgo);
		PlayerPrefs.SetString("GetMoneyTimeYear", t.Year.ToString());
		PlayerPrefs.SetString("GetMoneyTimeMonth", t.Month.ToString());
		PlayerPrefs.SetString("GetMoneyTimeDay", t.Day.ToString());
		PlayerPrefs.SetString("GetMoneyTimeHour", t.Hour.ToString());
		PlayerPrefs.SetString("GetMoneyTimeMin", t.Minute.ToString());
		PlayerPrefs.SetString("GetMoneyTimeSecond", t.Second.ToString());
	}

	public static string Pref(string key) { return PlayerPrefs.GetString(key); }

	public static int Number(string key) { return int.Parse(PlayerPrefs.GetString(key)); }

	/// <summary>The texts of what the last frame drew.</summary>
	public static List<string> Screen() { return Engine.drawn.ConvertAll(d => d.text); }

	public static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

	public static int Food() { return GameObject.Find("Ikusei_Mon_Main").transform.GetChildCount(); }
}
