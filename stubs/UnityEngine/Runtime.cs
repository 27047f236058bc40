// Stand-in for Unity's Time, Input, Application and PlayerPrefs, driven by the stand-in's frame loop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal static bool inFixed;
		public static float time { get; internal set; }
		public static float fixedTime { get; internal set; }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float deltaTime { get { return inFixed ? fixedDeltaTime : Engine.FrameTime; } }
		public static int frameCount { get { return Engine.FrameCount; } }
	}

	public static class Input
	{
		static bool held, downNext, down, upNext, up;
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		static readonly HashSet<KeyCode> keysNext = new HashSet<KeyCode> ();
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();

		public static Vector3 mousePosition { get; internal set; }

		/// <summary>
		/// This stub tracks only button 0, so these three methods give false for any other button,
		/// unlike Unity, which also reports the right and middle buttons (1 and 2).
		/// </summary>
		public static bool GetMouseButton (int button) { return button == 0 && held; }
		public static bool GetMouseButtonDown (int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp (int button) { return button == 0 && up; }
		public static bool GetKey (KeyCode key) { return keys.Contains (key); }
		public static bool GetKeyDown (KeyCode key) { return keysDown.Contains (key); }

		internal static void Press (Vector3 screen)
		{
			mousePosition = screen;
			held = true;
			downNext = true;
		}

		internal static void Release ()
		{
			held = false;
			upNext = true;
		}

		internal static void SetKey (KeyCode k, bool isDown)
		{
			if (isDown && keys.Add (k))
				keysNext.Add (k);
			else if (!isDown)
				keys.Remove (k);
		}

		internal static void BeginFrame ()
		{
			down = downNext;
			up = upNext;
			downNext = upNext = false;
			keysDown.UnionWith (keysNext);
			keysNext.Clear ();
		}

		internal static void EndFrame ()
		{
			down = up = false;
			keysDown.Clear ();
		}

		internal static void Clear ()
		{
			held = downNext = down = upNext = up = false;
			keys.Clear ();
			keysNext.Clear ();
			keysDown.Clear ();
			mousePosition = Vector3.zero;
		}
	}

	public static class Application
	{
		public static void LoadLevel (string name) { Engine.RequestLoad (name); }

		public static AsyncOperation LoadLevelAsync (string name) { return Engine.RequestLoadAsync (name); }

		public static string loadedLevelName { get { return Engine.CurrentScene; } }

		/// Ends the player.
		public static void Quit () { Engine.QuitRequested = true; }

		/// There is no browser: the address is printed.
		public static void OpenURL (string url) { Console.WriteLine ("OpenURL: " + url); }
	}

	/// In memory; when FilePath is set, Load reads it and Save writes it.
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object> ();

		public static string FilePath;

		public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }

		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue) { return values.TryGetValue (key, out object v) && v is int i ? i : defaultValue; }
		public static float GetFloat (string key) { return GetFloat (key, 0f); }
		public static float GetFloat (string key, float defaultValue) { return values.TryGetValue (key, out object v) && v is float f ? f : defaultValue; }
		public static string GetString (string key) { return GetString (key, ""); }
		public static string GetString (string key, string defaultValue) { return values.TryGetValue (key, out object v) && v is string s ? s : defaultValue; }
		public static void SetInt (string key, int value) { values [key] = value; }
		public static void SetFloat (string key, float value) { values [key] = value; }
		public static void SetString (string key, string value) { values [key] = value; }
		public static bool HasKey (string key) { return values.ContainsKey (key); }
		public static void DeleteKey (string key) { values.Remove (key); }
		public static void DeleteAll () { values.Clear (); }
		internal static void Clear () { values.Clear (); }

		public static void Save ()
		{
			if (FilePath == null)
				return;
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (FilePath)));
			List<string> lines = new List<string> ();
			foreach (var kv in values)
				lines.Add ((kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + kv.Key + "\t"
					+ Convert.ToString (kv.Value, CultureInfo.InvariantCulture).Replace ("\n", "\\n"));
			File.WriteAllLines (FilePath, lines);
		}

		public static void Load ()
		{
			values.Clear ();
			if (FilePath == null || !File.Exists (FilePath))
				return;
			foreach (string line in File.ReadAllLines (FilePath)) {
				string[] p = line.Split ('\t', 3);
				if (p.Length < 3)
					continue;
				values [p [1]] = p [0] == "i" ? int.Parse (p [2], CultureInfo.InvariantCulture)
					: p [0] == "f" ? float.Parse (p [2], CultureInfo.InvariantCulture) : (object)p [2].Replace ("\\n", "\n");
			}
		}
	}
}
