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

	public class Selectable : MonoBehaviour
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
		public enum Direction { LeftToRight, BottomToTop }

		public Direction direction;
		public float minValue, maxValue = 1;
		float v;
		readonly PointerDrag drag = new PointerDrag ();

		public float value { get { return v; } set { v = Mathf.Clamp (value, minValue, maxValue); } }

		/// Pressed on itself or a child, it takes the pointer's drag along its length (its sizeDelta, scaled).
		void Update ()
		{
			Vector3 d = drag.Delta (transform), s = transform.lossyScale;
			Vector2 size = ((RectTransform)transform).sizeDelta;
			if (d.x != 0 || d.y != 0)
				value += (direction == Direction.BottomToTop ? d.y / (size.y * s.y) : d.x / (size.x * s.x)) * (maxValue - minValue);
		}
	}

	public class Scrollbar : Selectable
	{
		float v;
		public float size = 0.2f;
		public float value { get { return v; } set { v = Mathf.Clamp01 (value); } }
	}

	/// Scrolls up and down only (no scene scrolls sideways). Its content reaches below the view by the content's
	/// offsetMax.y - offsetMin.y (in the content's parent's units): at 0 it shows its top (scrollbar value 1), and it
	/// moves up as far as that. A drag that starts on it or its content moves it; else a scrollbar value that a script
	/// set moves it there; the scrollbar then shows where it is.
	public class ScrollRect : MonoBehaviour
	{
		public RectTransform content;
		public bool horizontal = true, vertical = true;
		public Scrollbar verticalScrollbar;
		readonly PointerDrag drag = new PointerDrag ();
		float shown = -1;

		void LateUpdate ()
		{
			if (content == null)
				return;
			float delta = drag.Delta (transform).y / content.parent.lossyScale.y, range = content.offsetMax.y - content.offsetMin.y;
			if (range <= 0)
				return;
			Vector3 p = content.localPosition;
			if (vertical && delta != 0)
				p.y = Mathf.Clamp (p.y + delta, 0, range);
			else if (verticalScrollbar != null && verticalScrollbar.value != shown)
				p.y = (1 - verticalScrollbar.value) * range;
			content.localPosition = p;
			if (verticalScrollbar != null)
				shown = verticalScrollbar.value = 1 - p.y / range;
		}
	}

	/// The pointer's world movement since the last frame while it is held on root or one of its children, else zero.
	internal class PointerDrag
	{
		bool held;
		Vector3 last;

		internal Vector3 Delta (Transform root)
		{
			bool was = held;
			held = Engine.DragOn (root, out Vector3 now);
			Vector3 d = held && was ? now - last : Vector3.zero;
			last = now;
			return d;
		}
	}

	/// Press and release handlers joined to an object (the scene's EventTrigger entries for pointer down and up).
	public class EventTrigger : Behaviour
	{
		public UnityEvent pointerDown = new UnityEvent ();
		public UnityEvent pointerUp = new UnityEvent ();
	}
}
