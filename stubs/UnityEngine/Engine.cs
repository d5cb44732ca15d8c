/*
 * Stand-in for the Unity engine (not the engine itself): saved values, frame time, touches, scene
 * loading and the player loop. A host builds each scene in code and registers it by name, then
 * calls PlayerLoop.Frame once a frame; saved values are kept in memory for the run, and in a
 * file when the host names one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		internal static Dictionary<string, object> values = new Dictionary<string, object> ();
		static string path;

		/// <summary>
		/// The file that keeps the values between runs: naming it reads the values it holds, and
		/// each Set or DeleteKey writes them all. Unnamed, they live in memory for the run.
		/// </summary>
		public static string file {
			get { return path; }
			set {
				path = value;
				if (File.Exists (path))
					foreach (KeyValuePair<string, JsonElement> kv in JsonSerializer.Deserialize<Dictionary<string, JsonElement>> (File.ReadAllText (path)))
						values[kv.Key] = kv.Value.ValueKind == JsonValueKind.String ? kv.Value.GetString () : (object)kv.Value.GetInt32 ();
			}
		}

		public static int GetInt (string key) { return values.TryGetValue (key, out object v) && v is int i ? i : 0; }
		public static void SetInt (string key, int value) { values[key] = value; Save (); }
		public static float GetFloat (string key) { return values.TryGetValue (key, out object v) && v is float f ? f : 0f; }
		public static string GetString (string key) { return values.TryGetValue (key, out object v) && v is string s ? s : ""; }
		public static void SetString (string key, string value) { values[key] = value; Save (); }
		public static void DeleteKey (string key) { values.Remove (key); Save (); }

		static void Save ()
		{
			if (path != null)
				File.WriteAllText (path, JsonSerializer.Serialize (values));
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		/// <summary>Seconds of all the frames run.</summary>
		public static float time { get; internal set; }
	}

	public enum TouchPhase { Began, Moved, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch (int index) { return touches[index]; }
	}

	public static class Screen
	{
		public static int height { get { return 1920; } }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.Error.WriteLine ("[log] " + message); }
	}

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds) { }
	}

	public static class Application
	{
		/// <summary>Scene names in the order their indices were given: registered ones first.</summary>
		internal static List<string> sceneNames = new List<string> ();
		internal static Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		public static int loadedLevel { get; private set; }
		public static string loadedLevelName { get; private set; } = "";

		/// <summary>
		/// Ends every object not kept by DontDestroyOnLoad, then builds the named scene; its
		/// scripts wake in the next frame. A name with no builder loads an empty scene.
		/// </summary>
		public static void LoadLevel (string name)
		{
			foreach (GameObject go in GameObject.live.ToArray ())
				if (!go.root.kept) {
					go.ended = true;
					GameObject.live.Remove (go);
				}
			if (!sceneNames.Contains (name))
				sceneNames.Add (name);
			loadedLevel = sceneNames.IndexOf (name);
			loadedLevelName = name;
			if (builders.TryGetValue (name, out Action build))
				build ();
		}
	}

	/// <summary>The part of the engine that a host drives: scenes by name, and frames.</summary>
	public static class PlayerLoop
	{
		static Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo> ();

		/// <summary>Registers a scene's builder; registration order gives the scene indices.</summary>
		public static void AddScene (string name, Action build)
		{
			if (!Application.sceneNames.Contains (name))
				Application.sceneNames.Add (name);
			Application.builders[name] = build;
		}

		/// <summary>A fresh engine: no objects, no scenes, no saved values.</summary>
		public static void Reset ()
		{
			GameObject.live.Clear ();
			Application.sceneNames.Clear ();
			Application.builders.Clear ();
			PlayerPrefs.values.Clear ();
			Input.touches = new Touch[0];
		}

		/// <summary>
		/// One frame: Awake for the scripts of active objects (all pending ones first), Start
		/// before the first Update of each enabled script, then Update. Awake, Start and Update
		/// are found by name, whatever their access.
		/// </summary>
		public static void Frame (float deltaTime, params Touch[] touches)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Input.touches = touches;
			bool woke = true;
			while (woke) {
				woke = false;
				foreach (MonoBehaviour mb in Scripts ())
					if (!mb.awoken && Live (mb)) {
						mb.awoken = true;
						woke = true;
						Send (mb, "Awake");
					}
			}
			List<MonoBehaviour> scripts = Scripts ();
			foreach (MonoBehaviour mb in scripts)
				if (!mb.started && mb.awoken && mb.enabled && Live (mb)) {
					mb.started = true;
					Send (mb, "Start");
				}
			foreach (MonoBehaviour mb in scripts)
				if (mb.started && mb.enabled && Live (mb))
					Send (mb, "Update");
		}

		static bool Live (MonoBehaviour mb)
		{
			return !mb.gameObject.ended && mb.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> Scripts ()
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject go in GameObject.live.ToArray ())
				foreach (Component c in go.components)
					if (c is MonoBehaviour mb)
						scripts.Add (mb);
			return scripts;
		}

		static void Send (MonoBehaviour mb, string message)
		{
			Type type = mb.GetType ();
			if (!messages.TryGetValue ((type, message), out MethodInfo method)) {
				for (Type t = type; method == null && t != typeof (MonoBehaviour); t = t.BaseType)
					method = t.GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[(type, message)] = method;
			}
			if (method != null)
				method.Invoke (mb, null);
		}
	}
}
