using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// Small helpers the scene builders share: objects, blank placeholder sprites, buttons.
public static class SceneKit
{
	/// A new active object, under parent if given, at local position (x, y).
	public static GameObject Obj (string name, Transform parent = null, float x = 0, float y = 0)
	{
		GameObject go = new GameObject (name);
		if (parent != null)
			go.transform.SetParent (parent, false);
		go.transform.localPosition = new Vector3 (x, y, 0);
		return go;
	}

	/// A new UI object (its transform is a RectTransform).
	public static GameObject Ui (string name, Transform parent = null)
	{
		GameObject go = new GameObject (name, typeof(RectTransform));
		if (parent != null)
			go.transform.SetParent (parent, false);
		return go;
	}

	/// A new object holding component T.
	public static T Add<T> (string name, Transform parent = null, float x = 0, float y = 0) where T : Component
	{
		return Obj (name, parent, x, y).AddComponent<T> ();
	}

	/// A blank placeholder sprite.
	public static Sprite Spr (string name)
	{
		return new Sprite (name);
	}

	/// n blank placeholder sprites named prefix0 .. prefix(n-1).
	public static Sprite[] Sprs (string prefix, int n)
	{
		Sprite[] s = new Sprite[n];
		for (int i = 0; i < n; i++)
			s [i] = new Sprite (prefix + i);
		return s;
	}

	/// A SpriteRenderer on a new object, showing a blank sprite of the same name.
	public static SpriteRenderer Rend (string name, Transform parent = null, float x = 0, float y = 0)
	{
		SpriteRenderer r = Add<SpriteRenderer> (name, parent, x, y);
		r.sprite = Spr (name);
		return r;
	}

	/// A UI Image showing a blank sprite of the same name.
	public static Image Img (string name, Transform parent)
	{
		Image i = Ui (name, parent).AddComponent<Image> ();
		i.sprite = Spr (name);
		return i;
	}

	/// A UI Button with an Image, its click joined to onClick.
	public static Button Btn (string name, Transform parent, UnityAction onClick)
	{
		Button b = Img (name, parent).gameObject.AddComponent<Button> ();
		if (onClick != null)
			b.onClick.AddListener (onClick);
		return b;
	}

	/// A box collider of the given size (world units) on go.
	public static Collider2D Box (GameObject go, float w, float h, bool trigger = false)
	{
		Collider2D c = go.AddComponent<Collider2D> ();
		c.size = new Vector2 (w, h);
		c.isTrigger = trigger;
		return c;
	}

	/// n AudioSources on new objects under parent.
	public static AudioSource[] Sounds (string prefix, Transform parent, int n)
	{
		AudioSource[] a = new AudioSource[n];
		for (int i = 0; i < n; i++)
			a [i] = Add<AudioSource> (prefix + i, parent);
		return a;
	}
}
