// A stand-in for Unity's engine: objects, components and behaviours, and the scene they live in (see Host).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) { return o != null && !o.destroyed; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var prefab = (GameObject)original;
			var copy = new GameObject(prefab.name + "(Clone)") { tag = prefab.tag };
			copy.components.Clear();
			foreach (var c in prefab.components)
				copy.Attach(c.Copy());
			copy.transform.position = position;
			return copy;
		}

		/// <summary>
		/// Marks the object dead at once, so it tests false right away; its children stay alive.
		/// Unity waits until the frame's end and destroys children too.
		/// </summary>
		public static void Destroy(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
				foreach (var c in g.components)
					c.destroyed = true;
		}

		public static void DestroyImmediate(Object o) { Destroy(o); }
		public static void DontDestroyOnLoad(Object o) { ((GameObject)o).keep = true; }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal bool keep;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T GetComponent<T>() where T : Component
		{
			foreach (var c in components)
				if (c is T t)
					return t;
			return null;
		}

		public T AddComponent<T>() where T : Component, new() { return (T)Attach(new T()); }

		internal Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (c is Transform t)
				transform = t;
			return c;
		}

		public static GameObject Find(string name) { return Host.scene.Find(g => g && g.name == name); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		internal Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) { Host.invokes.Add((this, methodName, Host.time + time)); }
		public void StartCoroutine(IEnumerator routine) { Host.Resume(this, routine); }
		public static void print(object message) { System.Console.WriteLine(message); }
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			// The local position is kept, so the world position moves. Null throws here, while
			// Unity accepts null and keeps the world position.
			set { parentTransform = value; value.children.Add(this); }
		}

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 right { get { return Vector3.right; } }
		public void Translate(Vector3 translation) { localPosition = localPosition + translation; }
		public Transform GetChild(int index) { return children[index]; }
	}
}
