// Stand-in for the Unity engine (not Unity itself): the engine's own part, which a host program
// drives. It holds a table of scenes (a name and the code that builds its objects), runs one frame
// at a time, records what each frame's GUI drew, and takes the host's clicks, taps and touches.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>One label or button that a frame drew: its text (a texture button's texture name) and place.</summary>
	public class Drawn
	{
		public string kind;
		public string text;
		public Rect rect;
	}

	public static class Engine
	{
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static string pendingLevel;
		internal static bool building;
		internal static bool tapThisFrame;
		static bool tapQueued;
		static GameObject touched;
		static string clickText;
		static int clickNth;
		static int clickSeen;
		static List<Drawn> drawing = new List<Drawn>();

		/// <summary>What the last frame's GUI drew, in order.</summary>
		public static List<Drawn> drawn = new List<Drawn>();

		public static void AddScene(string name, Action build) { scenes[name] = build; }

		/// <summary>An object kept out of the scene, for Instantiate to copy: it neither updates nor counts as a child.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		/// <summary>The live objects, in the order they were made.</summary>
		public static List<GameObject> Objects() { return objects.FindAll(o => !o.destroyed); }

		/// <summary>The next frame's GUI.Button showing this text (the Nth of them) returns true once.</summary>
		public static void Click(string text, int nth) { clickText = text; clickNth = nth; clickSeen = 0; }

		/// <summary>The mouse button is down for the next frame.</summary>
		public static void Tap() { tapQueued = true; }

		/// <summary>The next frame sends OnMouseDown to this object.</summary>
		public static void Touch(GameObject target) { touched = target; }

		public static bool Handles(GameObject target, string message)
		{
			foreach (Component c in target.GetComponents())
				if (c is MonoBehaviour && Method(c.GetType(), message) != null) return true;
			return false;
		}

		/// <summary>Pending scene switch, Start, touch, Update, OnGUI, then the pending destroys.</summary>
		public static void Frame()
		{
			if (pendingLevel != null) Load();
			tapThisFrame = tapQueued;
			tapQueued = false;
			foreach (MonoBehaviour b in Behaviours(false))
			{
				b.started = true;
				Send(b, "Start");
			}
			if (touched != null)
			{
				foreach (Component c in touched.GetComponents()) if (c is MonoBehaviour) Send(c, "OnMouseDown");
				touched = null;
			}
			foreach (MonoBehaviour b in Behaviours(true)) Send(b, "Update");
			drawing = new List<Drawn>();
			foreach (MonoBehaviour b in Behaviours(true)) Send(b, "OnGUI");
			drawn = drawing;
			clickText = null;
			tapThisFrame = false;
			foreach (Object o in destroyQueue.ToArray())
			{
				Component c = o as Component;
				if (c == null) Remove((GameObject)o);
				else
				{
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
			}
			destroyQueue.Clear();
		}

		internal static bool Draw(string kind, string text, Rect rect)
		{
			drawing.Add(new Drawn { kind = kind, text = text, rect = rect });
			if (kind != "button" || clickText == null || text != clickText || ++clickSeen != clickNth) return false;
			clickText = null;
			return true;
		}

		internal static void Send(Component target, string message)
		{
			MethodInfo method = Method(target.GetType(), message);
			if (method == null) return;
			try { method.Invoke(target, null); }
			catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
		}

		static MethodInfo Method(Type type, string message)
		{
			string key = type.FullName + "." + message;
			MethodInfo found;
			if (messages.TryGetValue(key, out found)) return found;
			for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				found = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			messages[key] = found;
			return found;
		}

		/// <summary>The behaviours not being destroyed: the started and enabled ones, or those not started yet.</summary>
		static List<MonoBehaviour> Behaviours(bool started)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject o in Objects())
				foreach (Component c in o.GetComponents())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && !b.destroyPending && b.started == started && (!started || b.enabled)) list.Add(b);
				}
			return list;
		}

		static void Load()
		{
			string name = pendingLevel;
			pendingLevel = null;
			Action build;
			if (!scenes.TryGetValue(name, out build))
			{
				Debug.Log("Level '" + name + "' couldn't be loaded");
				return;
			}
			foreach (GameObject o in Objects()) if (!o.keepOnLoad) Remove(o);
			Application.loadedLevelName = name;
			int first = objects.Count;
			building = true;
			try { build(); }
			finally { building = false; }
			foreach (GameObject o in objects.GetRange(first, objects.Count - first))
				foreach (Component c in o.GetComponents()) if (c is MonoBehaviour) Send(c, "Awake");
		}

		static void Remove(GameObject o)
		{
			if (o.destroyed) return;
			o.destroyed = true;
			objects.Remove(o);
			foreach (Transform child in o.transform.children.ToArray()) Remove(child.gameObject);
			o.transform.parent = null;
			foreach (Component c in o.components) c.destroyed = true;
		}
	}
}
