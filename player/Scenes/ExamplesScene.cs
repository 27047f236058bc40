using UnityEngine;

/// "Examples": the library scripts no game object uses, each on an object named after it, so the player can run them.
public static class ExamplesScene
{
	public static void Build ()
	{
		Camera cam = StartScenes.MainCamera ();

		// The SAOnClickAction family, each clicked through its preview button.
		SAOpenUrlOnClick url = Preview<SAOpenUrlOnClick> ("SAOpenUrlOnClick", -1.5f, 3.5f);
		url.url = "https://example.com";
		Preview<SALoadedSceneOnClick> ("SALoadedSceneOnClick", 0, 3.5f).levelName = "Start";
		// The message reaches the url opener's own OnClick.
		SASendMessageOnClick send = Preview<SASendMessageOnClick> ("SASendMessageOnClick", 1.5f, 3.5f);
		send.Reciver = url.gameObject;
		send.MethodName = "OnClick";

		GameObject label = SceneKit.Add<SA_Label> ("SA_Label", null, -1.5f, 2).gameObject;
		SceneKit.Add<TextMesh> ("LabelText", label.transform).text = "Label";
		SceneKit.Add<TextMesh> ("LabelShadow", label.transform).text = "Label";

		SA_StatusBar bar = SceneKit.Add<SA_StatusBar> ("SA_StatusBar", null, 0, 2);
		bar.title = SceneKit.Add<TextMesh> ("Title", bar.transform);
		bar.shadow = SceneKit.Add<TextMesh> ("Shadow", bar.transform);
		bar.SetText ("Status");

		SpriteRenderer tex = SceneKit.Rend ("SA_Texture", null, 1.5f, 2);
		tex.material.mainTexture = new Texture2D (64, 64) { name = "Texture" };
		tex.gameObject.AddComponent<SA_Texture> ();

		// ScreenPlacementExtension: one object at each of the nine anchors, 20 px across and 30 px in from the edges.
		foreach (ScreenPosition p in System.Enum.GetValues (typeof(ScreenPosition)))
			SceneKit.Obj ("Place" + p).ScreenPlacement (p, new Vector2 (20, 30), cam);

		// XScaleModifayer: a 2-unit-wide sprite scaled to half the screen width.
		SpriteRenderer wide = Sprite ("XScaleModifayer", 2, 1, 0, 0.5f);
		wide.gameObject.AddComponent<XScaleModifayer> ().XMaxSize = 50;

		SpriteMaskExample06Rotator rot = SceneKit.Add<SpriteMaskExample06Rotator> ("SpriteMaskExample06Rotator", null, -1.5f, -1);
		rot.clockwise = new Transform[] { SceneKit.Rend ("Clockwise", rot.transform).transform };
		rot.counterclockwise = new Transform[] { SceneKit.Rend ("Counterclockwise", rot.transform).transform };

		SpriteMaskExample06Scaller scaller = SceneKit.Add<SpriteMaskExample06Scaller> ("SpriteMaskExample06Scaller", null, 0, -1);
		scaller.target = SceneKit.Rend ("ScallerTarget", scaller.transform).transform;

		SpriteMaskExample06Translator tr = SceneKit.Add<SpriteMaskExample06Translator> ("SpriteMaskExample06Translator", null, 1.5f, -1);
		tr.target = SceneKit.Rend ("TranslatorTarget", tr.transform).transform;
		tr.min = new Vector2 (0, 0);
		tr.max = new Vector2 (1, 0);

		// Fades out over 3 s, then destroys itself.
		SpriteRenderer blood = SceneKit.Rend ("SpriteMaskExample07DestroyBlood", null, -1.5f, -2.5f);
		blood.gameObject.AddComponent<SpriteMaskExample07DestroyBlood> ().sr = blood;

		// Dragged with the pointer: press, move, release.
		SpriteRenderer drag = SceneKit.Rend ("Controller", null, 0, -2.5f);
		SceneKit.Box (drag.gameObject, 1, 1);
		drag.gameObject.AddComponent<Controller> ();

		SceneKit.Add<SkipMasking> ("SkipMasking", null, 1.5f, -2.5f);
	}

	/// An object with a preview button and the click action T.
	static T Preview<T> (string name, float x, float y) where T : Component
	{
		GameObject go = Sprite (name, 1, 1, x, y).gameObject;
		go.AddComponent<DefaultPreviewButton> ();
		return go.AddComponent<T> ();
	}

	/// A SpriteRenderer showing a blank sprite of the given size (world units).
	static SpriteRenderer Sprite (string name, float w, float h, float x, float y)
	{
		SpriteRenderer r = SceneKit.Add<SpriteRenderer> (name, null, x, y);
		r.sprite = new Sprite (name, w, h);
		return r;
	}
}
