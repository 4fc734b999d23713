// Stand-in for the Unity engine (not Unity itself): the immediate-mode GUI. Nothing is rendered;
// each label and button is recorded for the host (Engine.drawn), and a button returns true once
// when the host has queued a click on it.
namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;

		public static bool Button(Rect position, string text) { return Engine.Draw("button", text, position); }

		public static bool Button(Rect position, Texture image) { return Engine.Draw("button", image == null ? "" : image.name, position); }

		public static void Label(Rect position, string text) { Engine.Draw("label", text, position); }

		public static void Label(Rect position, string text, GUIStyle style) { Engine.Draw("label", text, position); }
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
	}

	public class GUIStyle
	{
		public int fontSize;
		public FontStyle fontStyle;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUIStyleState
	{
		public Color textColor;
		public Texture2D background;
	}
}
