using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// The start: registers the scenes, loads the first one (or the one named on the command line) and hands the
/// commands read from standard input, one a line, to Commands until the input ends or Application.Quit.
public static class Program
{
	public static void Main (string[] args)
	{
		string prefs = Environment.GetEnvironmentVariable ("DUCKGAME_PREFS");
		if (string.IsNullOrEmpty (prefs))
			prefs = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".duckgame", "prefs.txt");
		PlayerPrefs.FilePath = prefs;
		PlayerPrefs.Load ();
		Scenes.Register ();
		Commands.Load (args.Length > 0 ? args [0] : Scenes.First);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine ()) != null) {
			string output;
			try {
				output = Commands.Run (line);
			} catch (Exception e) {
				output = "error: " + e.Message;
			}
			if (output.Length > 0)
				Console.WriteLine (output);
		}
		PlayerPrefs.Save ();
	}
}

/// The scenes, built in code, by the names the scripts load.
public static class Scenes
{
	public const string First = "Loading";

	public static void Register ()
	{
		Engine.RegisterScene (First, StartScenes.BuildLoading);
		Engine.RegisterScene ("Start", StartScenes.BuildStart);
		Engine.RegisterScene ("Game", GameScene.Build);
		Engine.RegisterScene ("Examples", ExamplesScene.Build);
	}
}

/// The player's commands: the user's touches and keys handed to the scripts, and what the scene holds.
public static class Commands
{
	public const string Help = "commands: wait S | click NAME | press NAME | move X Y | release | key KEY | show NAME | prefs | load SCENE";

	/// Runs one command line and returns what it prints (empty when nothing).
	public static string Run (string line)
	{
		string[] w = line.Trim ().Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return "";
		string arg = w.Length > 1 ? line.Trim ().Substring (w [0].Length).Trim () : null;
		switch (w [0]) {
		case "wait":
			float s;
			if (arg == null || !float.TryParse (arg, NumberStyles.Float, CultureInfo.InvariantCulture, out s))
				break;
			Engine.Wait (s);
			return "";
		case "click":
		case "press":
		case "show":
			if (arg == null)
				break;
			GameObject go = Find (arg);
			if (go == null)
				return "no object " + arg;
			if (w [0] == "show")
				return Show (go);
			if (!go.activeInHierarchy)
				return arg + " is not active";
			if (w [0] == "click")
				Click (go);
			else {
				Engine.PointerDown (go);
				Engine.Step (1);
			}
			return "";
		case "move":
			float x, y;
			if (w.Length != 3 || !float.TryParse (w [1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
			    || !float.TryParse (w [2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
				break;
			Move (new Vector3 (x, y, 0));
			return "";
		case "release":
			Engine.PointerUp ();
			Engine.Step (1);
			return "";
		case "key":
			KeyCode k;
			if (arg == null || !Enum.TryParse (arg, true, out k))
				break;
			Engine.Key (k, true);
			Engine.Step (1);
			Engine.Key (k, false);
			return "";
		case "prefs":
			return Prefs ();
		case "load":
			if (arg == null)
				break;
			Load (arg);
			return "";
		}
		return Help;
	}

	/// Loads the scene and runs its first frame (its Start calls), as Unity shows it before any touch can reach it.
	public static void Load (string scene)
	{
		Engine.LoadScene (scene);
		Engine.Step (1);
	}

	/// An active object by name, else any object of the scene by that name (active or not).
	public static GameObject Find (string name)
	{
		GameObject go = GameObject.Find (name);
		return go != null ? go : Engine.FindAny (name);
	}

	/// A clickable Button's onClick, else pointer down over it, one frame, pointer up (OnMouseUp: a DefaultPreviewButton's click), one frame.
	static void Click (GameObject go)
	{
		Button b = go.GetComponent<Button> ();
		Image img = go.GetComponent<Image> ();
		if (b != null && b.enabled && b.interactable && (img == null || img.enabled && img.raycastTarget)) {
			b.onClick.Invoke ();
			Engine.Step (1);
		} else {
			Engine.PointerDown (go);
			Engine.Step (1);
			Engine.PointerUp ();
			Engine.Step (1);
		}
	}

	/// The held pointer to world point p, over a few frames.
	static void Move (Vector3 p)
	{
		const int frames = 6;
		Vector3 from = Engine.PointerWorld;
		for (int i = 1; i <= frames; i++) {
			Engine.PointerMove (from + (p - from) * ((float)i / frames));
			Engine.Step (1);
		}
	}

	static string Prefs ()
	{
		StringBuilder sb = new StringBuilder ();
		foreach (KeyValuePair<string, object> kv in PlayerPrefs.All)
			sb.Append (kv.Key).Append (" = ").Append (Value (kv.Value)).Append ('\n');
		return sb.ToString ().TrimEnd ('\n');
	}

	/// The object's active state and position, then each component's enabled state and public values.
	public static string Show (GameObject go)
	{
		Transform t = go.transform;
		StringBuilder sb = new StringBuilder ();
		sb.Append (go.name).Append (" active=").Append (go.activeSelf).Append (" inHierarchy=").Append (go.activeInHierarchy)
			.Append (" tag=").Append (go.tag).Append (" layer=").Append (go.layer)
			.Append (" pos=").Append (Value (t.position)).Append (" scale=").Append (Value (t.localScale))
			.Append (" rotZ=").Append (Value (t.eulerAngles.z));
		if (t.parent != null)
			sb.Append (" parent=").Append (t.parent.name);
		foreach (Component c in go.GetComponents<Component> ()) {
			if (c is Transform)
				continue;
			sb.Append ("\n  ").Append (c.GetType ().Name);
			MemberInfo enabled = (MemberInfo)c.GetType ().GetProperty ("enabled") ?? c.GetType ().GetField ("enabled");
			if (enabled != null)
				sb.Append (" enabled=").Append (Get (enabled, c));
			if (c is Animator)
				foreach (KeyValuePair<string, object> kv in ((Animator)c).Parameters)
					sb.Append (' ').Append (kv.Key).Append ('=').Append (Value (kv.Value));
			foreach (MemberInfo m in c.GetType ().GetMembers (BindingFlags.Public | BindingFlags.Instance)) {
				if (m.Name == "enabled" || Skipped.Contains (m.DeclaringType.Name))
					continue;
				Type type = m is FieldInfo ? ((FieldInfo)m).FieldType : m is PropertyInfo ? ((PropertyInfo)m).PropertyType : null;
				if (type == null || !Simple (type) || (m is PropertyInfo && (((PropertyInfo)m).GetIndexParameters ().Length > 0
				    || ((PropertyInfo)m).GetGetMethod () == null)))
					continue;
				object v;
				try {
					v = Get (m, c);
				} catch (Exception) {
					continue;
				}
				sb.Append (' ').Append (m.Name).Append ('=').Append (Value (v));
			}
		}
		return sb.ToString ();
	}

	static object Get (MemberInfo m, object o)
	{
		return m is FieldInfo ? ((FieldInfo)m).GetValue (o) : ((PropertyInfo)m).GetValue (o);
	}

	static readonly HashSet<string> Skipped = new HashSet<string> { "Object", "Component", "Behaviour", "MonoBehaviour" };

	static bool Simple (Type t)
	{
		return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Vector2) || t == typeof(Vector3)
			|| t == typeof(Color) || typeof(UnityEngine.Object).IsAssignableFrom (t);
	}

	static string Value (object v)
	{
		if (v is UnityEngine.Object)
			return (UnityEngine.Object)v == null ? "null" : ((UnityEngine.Object)v).name;
		if (v == null)
			return "null";
		if (v is float)
			return ((float)v).ToString ("0.###", CultureInfo.InvariantCulture);
		if (v is Vector3) {
			Vector3 p = (Vector3)v;
			return "(" + Value (p.x) + ", " + Value (p.y) + ", " + Value (p.z) + ")";
		}
		if (v is Vector2)
			return Value ((Vector3)(Vector2)v);
		if (v is Color) {
			Color c = (Color)v;
			return "rgba(" + Value (c.r) + ", " + Value (c.g) + ", " + Value (c.b) + ", " + Value (c.a) + ")";
		}
		if (v is string)
			return "\"" + v + "\"";
		return Convert.ToString (v, CultureInfo.InvariantCulture);
	}
}
