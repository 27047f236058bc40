// Stand-in for Unity's player loop: scenes registered as builders, the frame loop (Awake, Start, Update, FixedUpdate,
// coroutines, Invoke, destruction), messages by reflection, prefab cloning and the pointer. Game time moves only when
// the player or a test steps frames (60 a second). Not part of Unity's API: the player and tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Each stepped frame moves Time.time on by exactly this amount, so 60 frames make about
		/// one second. Unity's frame time follows the real clock instead.
		/// </summary>
		public const float FrameTime = 1f / 60f;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static readonly List<Coroutine> routines = new List<Coroutine> ();
		internal static readonly List<Invocation> invokes = new List<Invocation> ();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		static readonly List<(Object obj, float at)> doomed = new List<(Object, float)> ();
		static List<Action> nextFrame = new List<Action> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static bool building;
		static readonly List<MonoBehaviour> deferred = new List<MonoBehaviour> ();
		static string pendingLoad;
		static AsyncOperation pendingAsync;
		static GameObject pressed, pressNext;
		static bool releaseNext;

		/// Messages of exceptions thrown by the scripts (logged, as Unity does, and the frame goes on).
		public static readonly List<string> Errors = new List<string> ();
		public static string CurrentScene { get; private set; }
		public static bool QuitRequested { get; internal set; }
		public static int FrameCount { get; private set; }

		internal class Invocation
		{
			internal MonoBehaviour owner;
			internal string method;
			internal float at;
		}

		public static void RegisterScene (string name, Action build) { scenes [name] = build; }

		public static bool HasScene (string name) { return scenes.ContainsKey (name); }

		/// Destroys the old scene's objects, runs the builder with Awake deferred, then wakes every active behaviour.
		public static void LoadScene (string name)
		{
			// An unregistered name throws here. Unity's SceneManager.LoadScene logs an error and
			// loads nothing.
			if (!scenes.TryGetValue (name, out Action build))
				throw new ArgumentException ("no scene named " + name);
			foreach (GameObject go in objects.ToArray ())
				if (go.transform.parent == null && !go.keep)
					DestroyNow (go);
			// Every timed destroy still waiting is dropped on a load, also one aimed at an object
			// whose keep flag spares it. In Unity a timed Destroy of an object kept across loads
			// still fires after the load.
			doomed.Clear ();
			CurrentScene = name;
			building = true;
			try {
				build ();
			} finally {
				building = false;
			}
			MonoBehaviour[] wake = deferred.ToArray ();
			deferred.Clear ();
			foreach (MonoBehaviour mb in wake)
				if (mb && mb.gameObject.InScene && mb.gameObject.activeInHierarchy)
					Awake (mb);
			foreach (Animator a in Animator.all)
				if (a.gameObject.InScene && a.gameObject.activeInHierarchy)
					a.Shown ();
		}

		/// Clears everything: objects, time, input, PlayerPrefs, errors. Registered scenes stay.
		public static void Reset ()
		{
			foreach (GameObject go in objects.ToArray ())
				if (go.transform.parent == null)
					DestroyNow (go);
			objects.Clear ();
			behaviours.Clear ();
			routines.Clear ();
			invokes.Clear ();
			doomed.Clear ();
			nextFrame.Clear ();
			deferred.Clear ();
			Errors.Clear ();
			pendingLoad = null;
			pendingAsync = null;
			pressed = pressNext = null;
			releaseNext = false;
			QuitRequested = false;
			CurrentScene = null;
			FrameCount = 0;
			Time.time = Time.fixedTime = 0;
			Input.Clear ();
			PlayerPrefs.Clear ();
			Physics2D.Clear ();
			Random.InitState (0);
		}

		/// Marks go and its hierarchy as a prefab: kept out of the loop, Find and physics; Instantiate clones it.
		public static GameObject Prefab (GameObject go)
		{
			go.prefabRoot = true;
			deferred.RemoveAll (mb => mb.gameObject.transform.root == go.transform);
			return go;
		}

		/// Any scene object of that name, active or not (active ones first).
		public static GameObject FindAny (string name)
		{
			GameObject found = GameObject.Find (name);
			if (found != null)
				return found;
			foreach (GameObject go in objects)
				if (go.name == name && go.InScene)
					return go;
			return null;
		}

		/// Runs a at the start of the next stepped frame.
		public static void NextFrame (Action a) { nextFrame.Add (a); }

		public static void Wait (float seconds)
		{
			Step ((int)Math.Round (seconds * 60));
		}

		public static void Step (int frames = 1)
		{
			for (int i = 0; i < frames && !QuitRequested; i++)
				Frame ();
		}

		static void Frame ()
		{
			FrameCount++;
			Time.time += FrameTime;
			Input.BeginFrame ();
			List<Action> now = nextFrame;
			nextFrame = new List<Action> ();
			foreach (Action a in now)
				Guard (a);
			foreach (MonoBehaviour mb in Live ())
				if (!mb.started) {
					mb.started = true;
					Call (mb, "Start", null);
				}
			while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f) {
				Time.fixedTime += Time.fixedDeltaTime;
				Time.inFixed = true;
				foreach (MonoBehaviour mb in Live ())
					if (mb.started)
						Call (mb, "FixedUpdate", null);
				Physics2D.Step (Time.fixedDeltaTime);
				Time.inFixed = false;
			}
			Pointer ();
			foreach (MonoBehaviour mb in Live ())
				if (mb.started)
					Call (mb, "Update", null);
			foreach (Invocation inv in invokes.ToArray ())
				if (inv.at <= Time.time + 1e-5f && invokes.Remove (inv) && inv.owner)
					Call (inv.owner, inv.method, null);
			// A coroutine started earlier in this same frame (in Start, FixedUpdate, Update or an
			// Invoke) that yielded null is resumed here in that frame. Unity resumes it only after
			// the next frame's Update. Any yielded value other than WaitForSeconds, a Coroutine,
			// an AsyncOperation or WaitForEndOfFrame is treated like null.
			Resume (c => !(c.waitFor is WaitForEndOfFrame));
			Animator.Tick (FrameTime);
			foreach (MonoBehaviour mb in Live ())
				if (mb.started)
					Call (mb, "LateUpdate", null);
			Resume (c => c.waitFor is WaitForEndOfFrame);
			foreach (var d in doomed.ToArray ())
				if (d.at <= Time.time + 1e-5f) {
					doomed.Remove (d);
					DestroyNow (d.obj);
				}
			if (pendingAsync != null && pendingAsync.allowSceneActivation) {
				pendingAsync.isDone = true;
				pendingLoad = pendingAsync.scene;
				pendingAsync = null;
			}
			if (pendingLoad != null) {
				string s = pendingLoad;
				pendingLoad = null;
				LoadScene (s);
			}
			Input.EndFrame ();
		}

		static List<MonoBehaviour> Live ()
		{
			List<MonoBehaviour> l = new List<MonoBehaviour> ();
			foreach (MonoBehaviour mb in behaviours)
				if (mb.awoken && mb.enabled && !mb.destroyed && mb.gameObject.InScene && mb.gameObject.activeInHierarchy)
					l.Add (mb);
			return l;
		}

		internal static void Guard (Action a)
		{
			try {
				a ();
			} catch (Exception e) {
				LogException (e);
			}
		}

		static void LogException (Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			string msg = e.GetType ().Name + ": " + e.Message + "\n" + e.StackTrace;
			Errors.Add (msg);
			Console.WriteLine ("Exception: " + msg);
		}

		internal static MethodInfo Method (Type t, string name)
		{
			if (methods.TryGetValue ((t, name), out MethodInfo m))
				return m;
			for (Type x = t; x != null && x != typeof(MonoBehaviour) && m == null; x = x.BaseType)
				foreach (MethodInfo mi in x.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters ().Length <= 1) {
						m = mi;
						break;
					}
			methods [(t, name)] = m;
			return m;
		}

		/// Calls a message method on mb if it has one; an IEnumerator result runs as a coroutine. False if it has none.
		internal static bool Call (MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = Method (mb.GetType (), name);
			if (m == null)
				return false;
			try {
				object r = m.Invoke (mb, m.GetParameters ().Length == 0 ? null : new[] { arg });
				if (r is IEnumerator e)
					StartRoutine (mb, e, null);
			} catch (Exception e) {
				LogException (e);
			}
			return true;
		}

		/// Sends a message to every MonoBehaviour on go, enabled or not. False if none has the method.
		internal static bool Send (GameObject go, string name, object arg)
		{
			bool any = false;
			foreach (Component c in go.components.ToArray ())
				if (c is MonoBehaviour mb && !mb.destroyed)
					any |= Call (mb, name, arg);
			return any;
		}

		internal static void Added (Component c)
		{
			Register (c);
			if (!(c is MonoBehaviour mb) || !c.gameObject.InScene)
				return;
			if (building)
				deferred.Add (mb);
			else if (c.gameObject.activeInHierarchy)
				Awake (mb);
		}

		static void Awake (MonoBehaviour mb)
		{
			if (mb.awoken)
				return;
			mb.awoken = true;
			Call (mb, "Awake", null);
		}

		internal static void Activated (GameObject go)
		{
			if (!go.InScene)
				return;
			foreach (Animator a in go.GetComponentsInChildren<Animator> ())
				a.Shown ();
			foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour> ())
				if (!mb.awoken) {
					if (building)
						deferred.Add (mb);
					else
						Awake (mb);
				}
		}

		internal static void Deactivated (GameObject go)
		{
			foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour> (true))
				StopRoutines (mb, c => true);
		}

		internal static Coroutine StartRoutine (MonoBehaviour mb, IEnumerator routine, string method)
		{
			if (!mb.gameObject.activeInHierarchy) {
				Debug.LogError ("Coroutine couldn't be started because the game object '" + mb.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = mb, routine = routine, method = method };
			routines.Add (c);
			Advance (c);
			return c;
		}

		static void Advance (Coroutine c)
		{
			bool more;
			try {
				more = c.routine.MoveNext ();
			} catch (Exception e) {
				LogException (e);
				more = false;
			}
			if (!more) {
				c.done = true;
				routines.Remove (c);
				return;
			}
			c.waitFor = c.routine.Current;
			if (c.waitFor is WaitForSeconds w)
				c.resumeAt = Time.time + w.seconds;
		}

		static void Resume (Predicate<Coroutine> phase)
		{
			foreach (Coroutine c in routines.ToArray ()) {
				if (c.done || !phase (c) || !routines.Contains (c))
					continue;
				object w = c.waitFor;
				bool ready = w is WaitForSeconds ? c.resumeAt <= Time.time + 1e-5f
					: w is Coroutine inner ? inner.done
					: w is AsyncOperation op ? op.isDone
					: true;
				if (ready)
					Advance (c);
			}
		}

		internal static void StopRoutines (MonoBehaviour mb, Predicate<Coroutine> which)
		{
			foreach (Coroutine c in routines.ToArray ())
				if (c.owner == (object)mb && which (c)) {
					c.done = true;
					routines.Remove (c);
				}
		}

		internal static void AddInvoke (MonoBehaviour mb, string method, float t)
		{
			invokes.Add (new Invocation { owner = mb, method = method, at = Time.time + t });
		}

		internal static void DestroyLater (Object obj, float t) { doomed.Add ((obj, Time.time + t)); }

		internal static void DestroyNow (Object obj)
		{
			if (obj.destroyed)
				return;
			if (obj is GameObject go) {
				foreach (Transform child in go.transform.children.ToArray ())
					DestroyNow (child.gameObject);
				foreach (Component c in go.components.ToArray ())
					DestroyComponent (c);
				go.destroyed = true;
				objects.Remove (go);
				if (go.transform.parent != null)
					go.transform.parent.children.Remove (go.transform);
			} else if (obj is Component c)
				DestroyComponent (c);
			else
				obj.destroyed = true;
		}

		static void DestroyComponent (Component c)
		{
			c.destroyed = true;
			c.gameObject.components.Remove (c);
			if (c is MonoBehaviour mb) {
				behaviours.Remove (mb);
				StopRoutines (mb, x => true);
				invokes.RemoveAll (i => i.owner == (object)mb);
			}
			if (c is Animator a)
				Animator.all.Remove (a);
			if (c is Collider2D col)
				Physics2D.colliders.Remove (col);
			if (c is Rigidbody2D rb)
				Physics2D.bodies.Remove (rb);
		}

		internal static void RequestLoad (string scene) { pendingLoad = scene; }

		internal static AsyncOperation RequestLoadAsync (string scene)
		{
			pendingAsync = new AsyncOperation { scene = scene };
			return pendingAsync;
		}

		// ---- Cloning (Instantiate) ----

		internal static Object Clone (Object original, Vector3? pos, Quaternion? rot, Transform parent)
		{
			GameObject src = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<object, object> map = new Dictionary<object, object> (ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree (src, map);
			copy.name = src.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform)) {
					CopyFields (from, (Component)pair.Value, map);
					if (from is Behaviour b)
						((Behaviour)pair.Value).enabled = b.enabled;
				}
			Transform t = copy.transform;
			if (parent != null)
				t.SetParent (parent, false);
			if (pos.HasValue)
				t.position = pos.Value;
			if (rot.HasValue)
				t.rotation = rot.Value;
			if (copy.activeInHierarchy && copy.InScene)
				foreach (Animator a in copy.GetComponentsInChildren<Animator> ())
					a.Shown ();
			if (copy.activeInHierarchy && copy.InScene)
				foreach (MonoBehaviour mb in copy.GetComponentsInChildren<MonoBehaviour> ())
					if (building)
						deferred.Add (mb);
					else
						Awake (mb);
			return original is GameObject ? copy : (Object)map [original];
		}

		static GameObject CopyTree (GameObject src, Dictionary<object, object> map)
		{
			GameObject go = new GameObject (src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : null);
			map [src] = go;
			map [src.transform] = go.transform;
			go.tag = src.tag;
			go.layer = src.layer;
			go.activeSelfFlag = src.activeSelfFlag;
			Transform a = src.transform, b = go.transform;
			b.localPosition = a.localPosition;
			b.localRotation = a.localRotation;
			b.localScale = a.localScale;
			if (a is RectTransform ra)
				CopyFields (ra, b, map);
			foreach (Component c in src.components)
				if (!(c is Transform) && !c.destroyed) {
					Component n = (Component)Activator.CreateInstance (c.GetType (), true);
					go.Attach (n);
					map [c] = n;
				}
			foreach (Transform child in src.transform.children) {
				GameObject cc = CopyTree (child.gameObject, map);
				cc.transform.SetParent (b, false);
			}
			// register components only once the tree and its fields exist
			foreach (Component c in go.components)
				if (!(c is Transform))
					Register (c);
			return go;
		}

		static void Register (Component c)
		{
			if (c is Animator a)
				Animator.all.Add (a);
			if (c is Collider2D col)
				Physics2D.colliders.Add (col);
			if (c is Rigidbody2D rb)
				Physics2D.bodies.Add (rb);
			if (c is MonoBehaviour mb)
				behaviours.Add (mb);
		}

		static void CopyFields (Component from, Component to, Dictionary<object, object> map)
		{
			// Every instance field is copied, private ones without SerializeField included.
			// Unity's Instantiate carries over only serialized fields and leaves the others at
			// their initial values.
			for (Type t = from.GetType (); t != null && t != typeof(Component) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!(t == typeof(Behaviour) && f.Name != "enabled") && !(from is Transform && t == typeof(Transform)))
						f.SetValue (to, Remap (f.GetValue (from), map));
		}

		static object Remap (object v, Dictionary<object, object> map)
		{
			if (v == null)
				return null;
			if (map.TryGetValue (v, out object m))
				return m;
			// An array of a value type is returned as it is, so the clone shares it with its
			// original. An array of references gets a new array with each element remapped. Other
			// objects, such as lists, stay shared unless they implement ICloneableState. Unity's
			// Instantiate gives the clone its own serialized copies.
			if (v is Array arr && !arr.GetType ().GetElementType ().IsValueType) {
				Array n = (Array)arr.Clone ();
				for (int i = 0; i < n.Length; i++)
					n.SetValue (Remap (n.GetValue (i), map), i);
				return n;
			}
			if (v is ICloneableState cs)
				return cs.CloneState ();
			return v;
		}

		// ---- Pointer ----

		/// The pointer goes down over target; OnMouseDown and its EventTrigger's pointer down reach it in the next frame.
		public static void PointerDown (GameObject target)
		{
			pressNext = target;
			Collider2D col = target.GetComponent<Collider2D> ();
			Vector3 at = col != null ? (Vector3)col.bounds.center : target.transform.position;
			Input.Press (WorldToScreen (at));
		}

		/// The held pointer moves to a world position.
		public static void PointerMove (Vector3 world) { Input.mousePosition = WorldToScreen (world); }

		/// The pointer goes up; OnMouseUp and its EventTrigger's pointer up reach the object pressed in the next frame.
		public static void PointerUp ()
		{
			Input.Release ();
			releaseNext = true;
		}

		/// The frame's input, after the fixed steps and before Update, as in Unity: the press, then the release.
		static void Pointer ()
		{
			if (pressNext != null) {
				pressed = pressNext;
				pressNext = null;
				PointerMessage (pressed, true);
			}
			if (!releaseNext)
				return;
			releaseNext = false;
			GameObject target = pressed;
			pressed = null;
			if (target != null)
				PointerMessage (target, false);
		}

		/// OnMouseDown or OnMouseUp to go, and its EventTrigger's pointer down or up.
		static void PointerMessage (GameObject go, bool down)
		{
			Send (go, down ? "OnMouseDown" : "OnMouseUp", null);
			UnityEngine.UI.EventTrigger et = go.GetComponent<UnityEngine.UI.EventTrigger> ();
			if (et != null)
				Guard (() => (down ? et.pointerDown : et.pointerUp).Invoke ());
		}

		/// While the pointer is held on root or one of its children: true, with the pointer's world position (a drag).
		internal static bool DragOn (Transform root, out Vector3 world)
		{
			world = PointerWorld;
			for (Transform t = pressed != null && Input.GetMouseButton (0) ? pressed.transform : null; t != null; t = t.parent)
				if (t == root)
					return true;
			return false;
		}

		public static void Key (KeyCode k, bool down) { Input.SetKey (k, down); }

		/// The pointer's world position (its screen position when there is no main camera, as WorldToScreen gives it).
		public static Vector3 PointerWorld {
			get {
				Camera cam = Camera.main;
				Vector3 w = cam != null ? cam.ScreenToWorldPoint (Input.mousePosition) : Input.mousePosition;
				return new Vector3 (w.x, w.y, 0);
			}
		}

		static Vector3 WorldToScreen (Vector3 w)
		{
			Camera cam = Camera.main;
			Vector3 s = cam != null ? cam.WorldToScreenPoint (w) : w;
			return new Vector3 (s.x, s.y, 0);
		}
	}

	/// Per-instance state a clone must not share with its original (copied by Instantiate).
	internal interface ICloneableState
	{
		object CloneState ();
	}
}
