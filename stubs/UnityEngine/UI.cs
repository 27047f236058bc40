// Stand-in for Unity's UI (UnityEngine.UI) and events (UnityEngine.Events): state that a canvas would draw, and
// clicks and presses handed on to their listeners. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction> ();

		public void AddListener (UnityAction a) { listeners.Add (a); }
		public void RemoveListener (UnityAction a) { listeners.Remove (a); }
		public void RemoveAllListeners () { listeners.Clear (); }

		public void Invoke ()
		{
			foreach (UnityAction a in listeners.ToArray ())
				a ();
		}
	}
}

namespace UnityEngine
{
	public class Canvas : Behaviour
	{
		public Camera worldCamera;
		public int sortingOrder;
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Graphic : Behaviour
	{
		public Color color = Color.white;
		public bool raycastTarget = true;
	}

	public class Image : Graphic
	{
		float fill = 1;
		public Sprite sprite;

		/// Kept within 0..1, as Unity does.
		public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01 (value); } }
	}

	public class Text : Graphic
	{
		public string text = "";
		public int fontSize = 14;
	}

	public class Selectable : Behaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }

		public ButtonClickedEvent onClick = new ButtonClickedEvent ();
	}

	public class Slider : Selectable
	{
		public float minValue, maxValue = 1;
		float v;
		public float value { get { return v; } set { v = Mathf.Clamp (value, minValue, maxValue); } }
	}

	public class Scrollbar : Selectable
	{
		float v;
		public float size = 0.2f;
		public float value { get { return v; } set { v = Mathf.Clamp01 (value); } }
	}

	public class ScrollRect : Behaviour
	{
		public RectTransform content;
		public bool horizontal = true, vertical = true;
		public Vector2 velocity;
		public float horizontalNormalizedPosition, verticalNormalizedPosition;
	}

	/// Press and release handlers joined to an object (the scene's EventTrigger entries for pointer down and up).
	public class EventTrigger : Behaviour
	{
		public UnityEvent pointerDown = new UnityEvent ();
		public UnityEvent pointerUp = new UnityEvent ();
	}
}
