// Stand-in for Unity's Transform and RectTransform: parent and children, local and world position, z rotation, scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform> ();
		Transform parentT;

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Transform parent { get { return parentT; } set { SetParent (value, true); } }

		public void SetParent (Transform p) { SetParent (p, true); }

		public void SetParent (Transform p, bool worldPositionStays)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			bool was = gameObject.activeInHierarchy;
			if (parentT != null)
				parentT.children.Remove (this);
			parentT = p;
			if (p != null)
				p.children.Add (this);
			// Only world position and rotation are kept here and localScale is left as it was,
			// unlike Unity, which also changes the local scale to keep the world scale.
			if (worldPositionStays) {
				position = pos;
				rotation = rot;
			}
			bool now = gameObject.activeInHierarchy;
			if (was && !now)
				Engine.Deactivated (gameObject);
			else if (!was && now)
				Engine.Activated (gameObject);
		}

		public Transform root { get { Transform t = this; while (t.parentT != null) t = t.parentT; return t; } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild (int i) { return children [i]; }

		/// <summary>
		/// Only direct children whose name matches exactly are searched, and a "/" path is not
		/// followed, unlike Unity's Find, which accepts paths such as "a/b".
		/// </summary>
		public Transform Find (string n)
		{
			foreach (Transform c in children)
				if (c.gameObject.name == n)
					return c;
			return null;
		}

		public IEnumerator GetEnumerator () { return new List<Transform> (children).GetEnumerator (); }

		public Vector3 lossyScale {
			get { return parentT == null ? localScale : Vector3.Scale (parentT.lossyScale, localScale); }
		}

		public Quaternion rotation {
			get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
			set { localRotation = parentT == null ? value : Quaternion.Inverse (parentT.rotation) * value; }
		}

		public Vector3 position {
			get { return parentT == null ? localPosition : parentT.TransformPoint (localPosition); }
			set { localPosition = parentT == null ? value : parentT.InverseTransformPoint (value); }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value); } }

		public Vector3 TransformPoint (Vector3 p) { return position + rotation * Vector3.Scale (lossyScale, p); }

		public Vector3 InverseTransformPoint (Vector3 w)
		{
			Vector3 s = lossyScale;
			Vector3 d = Quaternion.Inverse (rotation) * (w - position);
			return new Vector3 (s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
		}

		public void Translate (Vector3 v) { Translate (v, Space.Self); }

		public void Translate (Vector3 v, Space relativeTo) { position += relativeTo == Space.Self ? rotation * v : v; }

		public void Translate (float x, float y, float z) { Translate (new Vector3 (x, y, z)); }

		public void Rotate (Vector3 euler) { localRotation = localRotation * Quaternion.Euler (euler); }

		public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z)); }
	}

	public class RectTransform : Transform
	{
		public Vector2 anchorMin, anchorMax = new Vector2 (1, 1), offsetMin, offsetMax, sizeDelta, pivot = new Vector2 (0.5f, 0.5f);

		/// <summary>
		/// This stub returns localPosition's x and y, unlike Unity, where anchoredPosition is
		/// measured from the anchors' reference point.
		/// </summary>
		public Vector2 anchoredPosition {
			get { return localPosition; }
			set { localPosition = new Vector3 (value.x, value.y, localPosition.z); }
		}
	}
}
