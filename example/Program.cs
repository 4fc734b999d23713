// The start: a text host that does Unity's part for the game scripts. It builds each scene's
// objects (Scenes), runs frames on the engine stand-in, turns typed commands into clicks, taps and
// touches, and prints what each screen draws.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Console.OutputEncoding = System.Text.Encoding.UTF8;
		Host.Start();
		string line;
		while ((line = Console.ReadLine()) != null && Host.Command(line)) { }
		PlayerPrefs.Save();
	}
}

public static class Host
{
	static bool registered;

	/// <summary>Loads MenuPage, runs one frame and prints that screen.</summary>
	public static void Start()
	{
		if (!registered) Scenes.Register();
		registered = true;
		Application.LoadLevel("MenuPage");
		Engine.Frame();
		Print();
	}

	/// <summary>Runs one command; false once it is quit.</summary>
	public static bool Command(string line)
	{
		string[] words = line.Trim().Split(' ');
		string rest = line.Trim().Substring(words[0].Length).Trim();
		int n;
		switch (words[0])
		{
			case "quit":
				return false;
			case "wait":
				int.TryParse(rest, out n);
				for (int i = 0; i < n; i++) Engine.Frame();
				Print();
				return true;
			case "tap":
				Engine.Tap();
				break;
			case "touch":
				List<GameObject> touchable = Touchable();
				if (!int.TryParse(rest, out n) || n < 1 || n > touchable.Count)
				{
					Console.WriteLine("nothing to touch as " + rest);
					return true;
				}
				Engine.Touch(touchable[n - 1]);
				break;
			case "click":
				if (words.Length > 2 && int.TryParse(words[words.Length - 1], out n)) rest = rest.Substring(0, rest.LastIndexOf(' '));
				else n = 1;
				string text = rest.Replace("\\n", "\n");
				if (Engine.drawn.FindAll(d => d.kind == "button" && d.text == text).Count < n)
				{
					Console.WriteLine("no button " + rest + (n > 1 ? " " + n : "") + " on this screen");
					return true;
				}
				Engine.Click(text, n);
				break;
			default:
				Console.WriteLine("commands: click TEXT [N], tap, touch N, wait N, quit");
				return true;
		}
		Engine.Frame();
		Engine.Frame();
		Print();
		return true;
	}

	/// <summary>The objects with a picture shown that take a touch, in screen order.</summary>
	public static List<GameObject> Touchable()
	{
		return Engine.Objects().FindAll(o => o.GetComponent<GUITexture>() != null && o.GetComponent<GUITexture>().enabled && Engine.Handles(o, "OnMouseDown"));
	}

	static void Print()
	{
		Console.WriteLine("== " + Application.loadedLevelName + " ==");
		foreach (Drawn d in Engine.drawn) Console.WriteLine(d.kind + " " + Show(d.text));
		List<GameObject> touchable = Touchable();
		foreach (GameObject o in Engine.Objects())
		{
			GUIText text = o.GetComponent<GUIText>();
			if (text != null && text.enabled) Console.WriteLine("text " + Show(text.text));
			GUITexture picture = o.GetComponent<GUITexture>();
			if (picture == null || !picture.enabled) continue;
			int number = touchable.IndexOf(o) + 1;
			Console.WriteLine("picture " + (picture.texture == null ? "" : picture.texture.name) + (number > 0 ? "  [touch " + number + "]" : ""));
		}
	}

	static string Show(string text) { return (text ?? "").Replace("\n", "\\n"); }
}
