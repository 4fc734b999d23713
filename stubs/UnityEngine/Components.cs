// Stand-in for the Unity engine (not Unity itself): the picture, text and sound components and the
// assets they hold. Art and sound are blank placeholders that only carry a name.
namespace UnityEngine
{
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;

		/// <summary>There is no sound here: playing is the clip that is set.</summary>
		public void Play() { }
	}

	public class AudioClip : Object { }

	public class Texture : Object { }

	/// <summary>A blank picture with a name.</summary>
	public class Texture2D : Texture { }
}
