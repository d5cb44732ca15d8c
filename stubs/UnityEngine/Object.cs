/*
 * Stand-in for the Unity engine (not the engine itself): objects, components and the transform
 * tree, with only the members that the game's scripts and its terminal host call.
 */
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string ownName = "";
		public virtual string name { get { return ownName; } set { ownName = value; } }

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}

		/// <summary>Scripts of type T on active objects, in the order the objects were made.</summary>
		public static T[] FindObjectsOfType<T> () where T : Component
		{
			List<T> found = new List<T> ();
			foreach (GameObject go in GameObject.live.ToArray ())
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (c is T t)
							found.Add (t);
			return found.ToArray ();
		}

		public static T FindObjectOfType<T> () where T : Component
		{
			T[] found = FindObjectsOfType<T> ();
			return found.Length > 0 ? found[0] : null;
		}
	}

	public class GameObject : Object
	{
		/// <summary>Objects of the loaded scenes, in the order they were made.</summary>
		internal static List<GameObject> live = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		internal bool kept, ended;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; private set; }

		public GameObject (string name = "New Game Object")
		{
			this.name = name;
			live.Add (this);
			transform = AddComponent<Transform> ();
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T t)
					return t;
			return default (T);
		}

		/// <summary>Depth first, this object first, active objects only.</summary>
		public T[] GetComponentsInChildren<T> ()
		{
			List<T> found = new List<T> ();
			Collect (found);
			return found.ToArray ();
		}

		void Collect<T> (List<T> found)
		{
			if (!activeSelf)
				return;
			foreach (Component c in components)
				if (c is T t)
					found.Add (t);
			foreach (Transform child in transform.children)
				child.gameObject.Collect (found);
		}

		public T GetComponentInChildren<T> ()
		{
			T[] found = GetComponentsInChildren<T> ();
			return found.Length > 0 ? found[0] : default (T);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			foreach (GameObject go in live)
				if (go.tag == tag && go.activeInHierarchy)
					return go;
			return null;
		}

		internal GameObject root {
			get { return transform.parent == null ? this : transform.parent.gameObject.root; }
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
		public T GetComponentInChildren<T> () { return gameObject.GetComponentInChildren<T> (); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>No frame passes inside a routine here: it is run through at once.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ()) {
			}
		}

		public void StopAllCoroutines ()
		{
		}
	}

	/// <summary>Positions only: no rotation, and scale does not carry to the children.</summary>
	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform> ();
		public Transform parent { get; private set; }
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		/// <summary>Keeps the world position, as the engine does by default.</summary>
		public void SetParent (Transform p)
		{
			Vector3 world = position;
			if (parent != null)
				parent.children.Remove (this);
			parent = p;
			if (p != null)
				p.children.Add (this);
			position = world;
		}
	}
}
