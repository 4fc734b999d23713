// Stand-in for the Unity engine (not Unity itself): objects, game objects and components, with only
// the members the game scripts use and the lifetime rules they rely on.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;
		internal bool destroyPending;
		internal bool keepOnLoad;

		public string name
		{
			get { Component c = this as Component; return c != null && c.gameObject != null ? c.gameObject.name : objectName; }
			set { Component c = this as Component; if (c != null && c.gameObject != null) c.gameObject.name = value; else objectName = value; }
		}

		/// <summary>A live copy of a game object and its components, named "NAME(Clone)"; Awake runs at once.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied in this stub, since any other Object fails this
			// cast. Only its own components are copied: children are not cloned and the rotation
			// is ignored, unlike Unity, which clones the whole hierarchy and applies the rotation.
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.transform.position = position;
			List<MonoBehaviour> woken = new List<MonoBehaviour>();
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component clone = c.Copy(copy);
				if (clone is MonoBehaviour) woken.Add((MonoBehaviour)clone);
			}
			foreach (MonoBehaviour b in woken) Engine.Send(b, "Awake");
			return copy;
		}

		/// <summary>Takes effect at the end of the frame; a game object takes its children with it.</summary>
		public static void Destroy(Object target)
		{
			if (target == null || target.destroyed || target.destroyPending) return;
			target.destroyPending = true;
			Engine.destroyQueue.Add(target);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			Component c = target as Component;
			(c != null ? c.gameObject : target).keepOnLoad = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool live;
		public Transform transform { get; private set; }

		/// <summary>A live object in the current scene, with its transform.</summary>
		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool live)
		{
			this.name = name;
			this.live = live;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (live) Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject o in Engine.objects)
				if (!o.destroyed && o.name == name) return o;
			return null;
		}

		public Component AddComponent(System.Type type)
		{
			Component c = (Component)System.Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && live && !Engine.building) Engine.Send(c, "Awake");
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T && !c.destroyed) return (T)c;
			return null;
		}

		public IEnumerable<Component> GetComponents() { return components.FindAll(c => !c.destroyed); }
	}

	public class Component : Object
	{
		internal bool started;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }

		internal Component Copy(GameObject owner)
		{
			Component c = (Component)MemberwiseClone();
			c.gameObject = owner;
			c.started = false;
			c.destroyPending = false;
			owner.components.Add(c);
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public MonoBehaviour() { }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		public int GetChildCount() { return children.FindAll(t => t.gameObject.live && !t.gameObject.destroyed).Count; }
	}
}
