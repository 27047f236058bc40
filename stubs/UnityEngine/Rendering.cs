// Stand-in for what Unity's renderer would draw: sprites, renderers, textures, text, sounds, the camera and the
// animator. State is held and never drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// A blank placeholder with a name and a size in world units.
	public class Sprite : Object
	{
		public Rect rect;

		public Sprite (string name, float width = 1, float height = 1)
		{
			this.name = name;
			rect = new Rect (0, 0, width, height);
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;

		public Material () { }

		public Material (Material source)
		{
			name = source.name;
			color = source.color;
			mainTexture = source.mainTexture;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "Default";
		public int sortingOrder;
		public Material material = new Material ();

		/// Box around the object's position; a sprite's size when it shows one.
		public Bounds bounds {
			get {
				Sprite s = (this as SpriteRenderer)?.sprite;
				Vector3 scale = transform.lossyScale;
				Vector3 size = s != null ? new Vector3 (s.rect.width * scale.x, s.rect.height * scale.y, 0) : scale;
				return new Bounds (transform.position, new Vector3 (Math.Abs (size.x), Math.Abs (size.y), 0));
			}
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public bool flipX, flipY;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	/// A blank pixel buffer.
	public class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D (int width, int height) : this (width, height, TextureFormat.RGB24, false) { }

		public Texture2D (int width, int height, TextureFormat format, bool mipChain)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		/// Reads the screen into the buffer; there is no rendered screen, so what it reads is blank.
		public void ReadPixels (Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height && destY + y < height; y++)
				for (int x = 0; x < (int)source.width && destX + x < width; x++)
					pixels [(destY + y) * width + destX + x] = Color.clear;
		}

		public void Apply () { }

		public Color GetPixel (int x, int y) { return pixels [y * width + x]; }
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
		public int fontSize;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop, mute, playOnAwake;
		public float volume = 1;

		bool playing;

		/// A source stops playing while its object is inactive.
		public bool isPlaying { get { return playing && gameObject.activeInHierarchy; } }

		public void Play () { playing = true; }
		public void Stop () { playing = false; }
		public void PlayOneShot (AudioClip c) { }
	}

	/// Orthographic: world = position + (screen - screen centre) * 2 * orthographicSize / Screen.height.
	public class Camera : Behaviour
	{
		public bool orthographic = true;
		public float orthographicSize = 5;

		public static Camera main {
			get {
				foreach (GameObject go in Engine.objects)
					if (go.tag == "MainCamera" && go.InScene && go.activeInHierarchy) {
						Camera c = go.GetComponent<Camera> ();
						if (c != null && c.enabled)
							return c;
					}
				return null;
			}
		}

		float Unit { get { return 2 * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint (Vector3 s)
		{
			Vector3 p = transform.position;
			return new Vector3 (p.x + (s.x - Screen.width / 2f) * Unit, p.y + (s.y - Screen.height / 2f) * Unit, p.z + s.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 w)
		{
			Vector3 p = transform.position;
			return new Vector3 ((w.x - p.x) / Unit + Screen.width / 2f, (w.y - p.y) / Unit + Screen.height / 2f, w.z - p.z);
		}
	}

	/// Holds its parameters; the clip events a scene gives it (AddClipEvent) send their method to the object once
	/// their trigger or bool is set (a null parameter: the clip that plays when the object is shown), after the
	/// clip's seconds, while the animator is enabled and active.
	public class Animator : Behaviour
	{
		internal static readonly List<Animator> all = new List<Animator> ();

		class ClipEvent
		{
			internal string parameter, method;
			internal float seconds;
		}

		List<ClipEvent> events = new List<ClipEvent> ();
		Params parameters = new Params ();
		Pending pending = new Pending ();

		class Params : Dictionary<string, object>, ICloneableState
		{
			public object CloneState () { Params p = new Params (); foreach (var kv in this) p [kv.Key] = kv.Value; return p; }
		}

		class Pending : List<(string method, float left)>, ICloneableState
		{
			public object CloneState () { return new Pending (); }
		}

		public float normalizedTime { get; private set; }

		public IEnumerable<KeyValuePair<string, object>> Parameters { get { return parameters; } }

		public void AddClipEvent (string parameter, string method, float seconds)
		{
			events.Add (new ClipEvent { parameter = parameter, method = method, seconds = seconds });
		}

		public void SetBool (string name, bool value)
		{
			bool was = GetBool (name);
			parameters [name] = value;
			if (value && !was)
				Fire (name);
		}

		public bool GetBool (string name) { return parameters.TryGetValue (name, out object v) && v is bool b && b; }

		public void SetTrigger (string name)
		{
			parameters [name] = true;
			Fire (name);
		}

		public void ResetTrigger (string name) { parameters [name] = false; }

		public void SetFloat (string name, float value) { parameters [name] = value; }

		public void SetInteger (string name, int value) { parameters [name] = value; }

		public void ForceStateNormalizedTime (float t) { normalizedTime = t; }

		/// The object was shown (scene load, activation, Instantiate): its entry clip starts again.
		internal void Shown ()
		{
			pending.Clear ();
			Fire (null);
		}

		void Fire (string parameter)
		{
			foreach (ClipEvent e in events)
				if (e.parameter == parameter)
					pending.Add ((e.method, e.seconds));
		}

		internal static void Tick (float dt)
		{
			foreach (Animator a in all.ToArray ()) {
				if (a.destroyed || !a.enabled || !a.gameObject.InScene || !a.gameObject.activeInHierarchy || a.pending.Count == 0)
					continue;
				List<string> due = new List<string> ();
				for (int i = 0; i < a.pending.Count; i++) {
					var p = a.pending [i];
					a.pending [i] = (p.method, p.left - dt);
					if (p.left - dt <= 1e-5f)
						due.Add (p.method);
				}
				a.pending.RemoveAll (p => p.left <= 1e-5f);
				foreach (string m in due)
					if (!a.destroyed)
						a.gameObject.SendMessage (m, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
