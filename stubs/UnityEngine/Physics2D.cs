// Stand-in for Unity's 2D physics: box colliders, falling bodies that stop on solid colliders, spring joints that
// hold their body at their distance, and each fixed step's trigger and collision messages. No rotation, no forces beyond gravity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// A box of size (world units, scaled by the object's scale) around the object's position plus offset.
	public class Collider2D : Behaviour
	{
		/// <summary>
		/// Physics2D.Step moves the registered bodies, then compares the boxes of every pair of
		/// live colliders and sends Enter, Stay or Exit messages by comparing the result with the
		/// previous step's pairs.
		/// </summary>
		public bool isTrigger;
		public Vector2 size = new Vector2 (1, 1);
		public Vector2 offset;

		public Bounds bounds {
			get {
				Vector3 s = transform.lossyScale;
				Vector3 c = transform.position + new Vector3 (offset.x * s.x, offset.y * s.y, 0);
				return new Bounds (new Vector3 (c.x, c.y, 0), new Vector3 (Math.Abs (size.x * s.x), Math.Abs (size.y * s.y), 0));
			}
		}

		public bool OverlapPoint (Vector2 p)
		{
			Bounds b = bounds;
			return p.x >= b.min.x && p.x <= b.max.x && p.y >= b.min.y && p.y <= b.max.y;
		}

		internal bool Live { get { return enabled && !destroyed && gameObject.InScene && gameObject.activeInHierarchy; } }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1;
		public float drag;
		public bool isKinematic;
		public float mass = 1;
	}

	public class SpringJoint2D : Behaviour
	{
		public Rigidbody2D connectedBody;
		public Vector2 anchor, connectedAnchor;
		/// <summary>
		/// Hold ignores frequency, dampingRatio, anchor and connectedBody and sets the distance at
		/// once, whereas Unity's spring pulls with that stiffness and damping.
		/// </summary>
		public float distance = 1, frequency = 1, dampingRatio;
		public bool autoConfigureDistance = true;

		/// Keeps the body at distance from connectedAnchor (a world point: no connectedBody here), on the line through it.
		internal void Hold ()
		{
			Vector2 d = (Vector2)transform.position - connectedAnchor;
			if (d.magnitude > 0)
				d = d * (distance / d.magnitude);
			transform.position = new Vector3 (connectedAnchor.x + d.x, connectedAnchor.y + d.y, transform.position.z);
		}
	}

	public class Collision2D
	{
		public Collider2D collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public Rigidbody2D rigidbody { get { return collider.GetComponent<Rigidbody2D> (); } }
	}

	public static class Physics2D
	{
		public static Vector2 gravity = new Vector2 (0, -9.81f);
		internal static readonly List<Collider2D> colliders = new List<Collider2D> ();
		internal static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D> ();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)> ();

		internal static void Clear ()
		{
			colliders.Clear ();
			bodies.Clear ();
			touching.Clear ();
		}

		static bool Related (Transform a, Transform b)
		{
			for (Transform t = a; t != null; t = t.parent)
				if (t == b)
					return true;
			for (Transform t = b; t != null; t = t.parent)
				if (t == a)
					return true;
			return false;
		}

		static bool Overlap (Bounds a, Bounds b)
		{
			return a.min.x < b.max.x && b.min.x < a.max.x && a.min.y < b.max.y && b.min.y < a.max.y;
		}

		internal static void Step (float dt)
		{
			List<Collider2D> live = colliders.FindAll (c => c.Live);
			foreach (Rigidbody2D rb in bodies.ToArray ()) {
				if (rb.destroyed || !rb.gameObject.InScene || !rb.gameObject.activeInHierarchy)
					continue;
				if (!rb.isKinematic)
					rb.velocity = (rb.velocity + gravity * rb.gravityScale * dt) * (1 / (1 + rb.drag * dt));
				SpringJoint2D joint = rb.GetComponent<SpringJoint2D> ();
				if (joint != null && joint.enabled)
					joint.Hold ();
				if (rb.velocity.x == 0 && rb.velocity.y == 0)
					continue;
				rb.transform.position += (Vector3)(rb.velocity * dt);
				Collider2D own = rb.GetComponent<Collider2D> ();
				if (rb.isKinematic || own == null || !own.Live || own.isTrigger || rb.velocity.y > 0)
					continue;
				foreach (Collider2D other in live)
					if (!other.isTrigger && !Related (other.transform, rb.transform) && Overlap (own.bounds, other.bounds)) {
						// rest on top of the solid collider, a hair inside it so that the contact holds
						float push = other.bounds.max.y - own.bounds.min.y - 0.001f;
						rb.transform.position += new Vector3 (0, push, 0);
						rb.velocity = new Vector2 (rb.velocity.x, 0);
					}
			}
			Dictionary<Collider2D, Bounds> box = new Dictionary<Collider2D, Bounds> ();
			foreach (Collider2D c in live)
				box [c] = c.bounds;
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)> ();
			for (int i = 0; i < live.Count; i++)
				for (int j = i + 1; j < live.Count; j++) {
					Collider2D a = live [i], b = live [j];
					if (Overlap (box [a], box [b]) && !Related (a.transform, b.transform))
						now.Add ((a, b));
				}
			foreach (var p in now)
				Contact (p.Item1, p.Item2, touching.Contains (p) ? "Stay" : "Enter");
			foreach (var p in touching)
				if (!now.Contains (p) && !p.Item1.destroyed && !p.Item2.destroyed)
					Contact (p.Item1, p.Item2, "Exit");
			touching = now;
		}

		static void Contact (Collider2D a, Collider2D b, string phase)
		{
			// Here any overlapping pair gets messages even when neither object has a Rigidbody2D,
			// whereas Unity sends none without a body involved.
			if (a.isTrigger || b.isTrigger) {
				Engine.Send (a.gameObject, "OnTrigger" + phase + "2D", b);
				if (!b.destroyed)
					Engine.Send (b.gameObject, "OnTrigger" + phase + "2D", a);
			} else {
				Engine.Send (a.gameObject, "OnCollision" + phase + "2D", new Collision2D { collider = b });
				if (!b.destroyed)
					Engine.Send (b.gameObject, "OnCollision" + phase + "2D", new Collision2D { collider = a });
			}
		}
	}
}
