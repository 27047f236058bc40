// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour. No rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Objects that have been destroyed test false and compare equal to null. Each GameObject adds
	/// itself to Engine.objects and keeps its components in a list that the lookups scan in order.
	/// Coroutines, invokes and messages are handled by Engine.
	/// </summary>
	public class Object
	{
		internal bool destroyed;
		string objName = "";

		public virtual string name { get { return objName; } set { objName = value; } }

		public static implicit operator bool (Object o) { return !ReferenceEquals (o, null) && !o.destroyed; }

		public static bool operator == (Object a, Object b)
		{
			bool an = ReferenceEquals (a, null) || a.destroyed, bn = ReferenceEquals (b, null) || b.destroyed;
			if (an || bn)
				return an && bn;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) { return !(a == b); }

		public override bool Equals (object o) { return ReferenceEquals (this, o) || (o == null && destroyed); }

		public override int GetHashCode () { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this); }

		public override string ToString () { return name + " (" + GetType ().Name + ")"; }

		public static T Instantiate<T> (T original) where T : Object { return (T)Engine.Clone (original, null, null, null); }

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Engine.Clone (original, position, rotation, null);
		}

		public static T Instantiate<T> (T original, Transform parent) where T : Object { return (T)Engine.Clone (original, null, null, parent); }

		public static void Destroy (Object obj) { Destroy (obj, 0f); }

		public static void Destroy (Object obj, float t)
		{
			if (obj)
				Engine.DestroyLater (obj, t);
		}

		public static void DestroyImmediate (Object obj) { if (obj) Engine.DestroyNow (obj); }

		public static void DontDestroyOnLoad (Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go != null)
				go.transform.root.gameObject.keep = true;
		}

		public static T FindObjectOfType<T> () where T : Object { return (T)FindObjectOfType (typeof(T)); }

		public static Object FindObjectOfType (Type type)
		{
			foreach (GameObject go in Engine.objects)
				if (go.activeInHierarchy && go.InScene)
					foreach (Component c in go.components)
						if (type.IsInstanceOfType (c) && !c.destroyed)
							return c;
			return null;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool activeSelfFlag = true;
		internal bool prefabRoot;
		internal bool keep;
		Transform tr;

		public string tag = "Untagged";
		public int layer;

		public GameObject () : this ("New Game Object") { }

		public GameObject (string name) : this (name, null) { }

		public GameObject (string name, params Type[] components)
		{
			this.name = name;
			bool rect = components != null && Array.IndexOf (components, typeof(RectTransform)) >= 0;
			tr = rect ? new RectTransform () : new Transform ();
			Attach (tr);
			Engine.objects.Add (this);
			if (components != null)
				foreach (Type t in components)
					if (t != typeof(RectTransform) && t != typeof(Transform))
						AddComponent (t);
		}

		public Transform transform { get { return tr; } }
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return activeSelfFlag; } }

		public bool activeInHierarchy {
			get {
				for (Transform t = tr; t != null; t = t.parent)
					if (!t.gameObject.activeSelfFlag)
						return false;
				return true;
			}
		}

		[Obsolete ("use activeSelf / SetActive")]
		public bool active { get { return activeInHierarchy; } set { SetActive (value); } }

		internal bool InScene { get { return !destroyed && !tr.root.gameObject.prefabRoot; } }

		public void SetActive (bool value)
		{
			if (activeSelfFlag == value)
				return;
			bool was = activeInHierarchy;
			activeSelfFlag = value;
			if (was && !activeInHierarchy)
				Engine.Deactivated (this);
			else if (!was && activeInHierarchy)
				Engine.Activated (this);
		}

		internal void Attach (Component c)
		{
			c.go = this;
			c.name = name;
			components.Add (c);
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof(T)); }

		public Component AddComponent (Type t)
		{
			Component c = (Component)Activator.CreateInstance (t, true);
			Attach (c);
			Engine.Added (c);
			return c;
		}

		public T GetComponent<T> () { return (T)(object)GetComponent (typeof(T)); }

		public Component GetComponent (Type t)
		{
			foreach (Component c in components)
				if (t.IsInstanceOfType (c) && !c.destroyed)
					return c;
			return null;
		}

		public T[] GetComponents<T> ()
		{
			List<T> l = new List<T> ();
			foreach (Component c in components)
				if (c is T x && !c.destroyed)
					l.Add (x);
			return l.ToArray ();
		}

		public T GetComponentInChildren<T> () { return GetComponentInChildren<T> (false); }

		public T GetComponentInChildren<T> (bool includeInactive)
		{
			T[] all = GetComponentsInChildren<T> (includeInactive);
			return all.Length > 0 ? all [0] : default(T);
		}

		public T[] GetComponentsInChildren<T> () { return GetComponentsInChildren<T> (false); }

		public T[] GetComponentsInChildren<T> (bool includeInactive)
		{
			List<T> l = new List<T> ();
			Collect (tr, includeInactive, l);
			return l.ToArray ();
		}

		static void Collect<T> (Transform t, bool includeInactive, List<T> l)
		{
			if (!includeInactive && !t.gameObject.activeSelfFlag)
				return;
			l.AddRange (t.gameObject.GetComponents<T> ());
			foreach (Transform c in t.children)
				Collect (c, includeInactive, l);
		}

		public static GameObject Find (string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.name == name && go.InScene && go.activeInHierarchy)
					return go;
			return null;
		}

		public void SendMessage (string methodName) { SendMessage (methodName, null, SendMessageOptions.RequireReceiver); }

		public void SendMessage (string methodName, object value) { SendMessage (methodName, value, SendMessageOptions.RequireReceiver); }

		public void SendMessage (string methodName, SendMessageOptions options) { SendMessage (methodName, null, options); }

		public void SendMessage (string methodName, object value, SendMessageOptions options)
		{
			if (!Engine.Send (this, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError ("SendMessage " + methodName + " has no receiver on " + name);
		}

		/// <summary>
		/// In this stub any string is compared as it stands, whereas Unity logs an error when the
		/// tag is not defined in the project.
		/// </summary>
		public bool CompareTag (string t) { return tag == t; }
	}

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go == null ? base.name : go.name; } set { if (go == null) base.name = value; else go.name = value; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }

		public T GetComponent<T> () { return go.GetComponent<T> (); }
		public Component GetComponent (Type t) { return go.GetComponent (t); }
		public T[] GetComponents<T> () { return go.GetComponents<T> (); }
		public T GetComponentInChildren<T> () { return go.GetComponentInChildren<T> (); }
		public T[] GetComponentsInChildren<T> () { return go.GetComponentsInChildren<T> (); }
		public T[] GetComponentsInChildren<T> (bool includeInactive) { return go.GetComponentsInChildren<T> (includeInactive); }
		public void SendMessage (string methodName) { go.SendMessage (methodName); }
		public void SendMessage (string methodName, object value) { go.SendMessage (methodName, value); }
		public void SendMessage (string methodName, object value, SendMessageOptions options) { go.SendMessage (methodName, value, options); }
		public bool CompareTag (string t) { return go.tag == t; }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// In this stub this is a plain field, so setting it calls neither OnEnable nor OnDisable,
		/// unlike Unity's enabled property.
		/// </summary>
		public bool enabled = true;
		public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print (object message) { Debug.Log (message); }

		public Coroutine StartCoroutine (IEnumerator routine) { return Engine.StartRoutine (this, routine, null); }

		public Coroutine StartCoroutine (string methodName) { return StartCoroutine (methodName, null); }

		public Coroutine StartCoroutine (string methodName, object value)
		{
			MethodInfo m = Engine.Method (GetType (), methodName);
			if (m == null) {
				Debug.LogError ("Coroutine '" + methodName + "' couldn't be started: no such method on " + GetType ().Name);
				return null;
			}
			object r = m.Invoke (this, m.GetParameters ().Length == 0 ? null : new[] { value });
			return Engine.StartRoutine (this, (IEnumerator)r, methodName);
		}

		public void StopCoroutine (string methodName) { Engine.StopRoutines (this, c => c.method == methodName); }

		public void StopCoroutine (IEnumerator routine) { Engine.StopRoutines (this, c => c.routine == routine); }

		public void StopCoroutine (Coroutine routine) { Engine.StopRoutines (this, c => c == routine); }

		public void StopAllCoroutines () { Engine.StopRoutines (this, c => true); }

		public void Invoke (string methodName, float time) { Engine.AddInvoke (this, methodName, time); }

		public void CancelInvoke () { Engine.invokes.RemoveAll (i => i.owner == this); }

		public void CancelInvoke (string methodName) { Engine.invokes.RemoveAll (i => i.owner == this && i.method == methodName); }

		public bool IsInvoking (string methodName) { return Engine.invokes.Exists (i => i.owner == this && i.method == methodName); }
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string method;
		internal object waitFor;
		internal float resumeAt;
		internal bool done;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public class AsyncOperation : YieldInstruction
	{
		internal string scene;
		public bool allowSceneActivation = true;
		public bool isDone { get; internal set; }
		/// <summary>
		/// In this stub this stays at 0.9 until the operation is done, whereas Unity's progress
		/// climbs from 0 towards 0.9 while the scene loads.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0.9f; } }
	}
}
