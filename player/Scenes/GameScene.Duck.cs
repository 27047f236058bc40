using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static SceneKit;

/// The duck part of the "Game" scene: Game and the duck with its parts, both cameras, music and sounds, the counter,
/// the droppings (Kakashka), eggs (CreatEgg), creatures (CreatGameObjects and the prefabs), the mouth (Mouth, Heart,
/// KakashkaMouth), Toasty, the video button (Reklama), Sharer and the game's buttons.
public static partial class GameScene
{
	public static Game game;
	public static Mouth mouthScript;
	/// The duck's own mouth ("Mouth stund"), the Dress that ControllerShop.dressScript opens and closes.
	public static Dress mouthStund;
	public static Camera mainCamera, magazineCamera;
	/// The duck sprite (Game.duck, scale 80, its collider takes the pop click) and the parts Game poses; the eye and
	/// the tail hold the duck's own SpriteRenderers.
	public static GameObject duck;
	public static Transform duckBody, duckLeg, duckFoot1, duckFoot2, duckEye, duckGlasses, duckMouth, duckTail, duckHat,
		duckBack, duckNeck, duckWing, duckChest;
	public static GameObject tailMask;
	/// The trigger named "Mouth" that creatures and foods are fed into.
	public static GameObject mouth;
	public static Transform duckCanvas;
	public static Button tapButton, musicButton, magazineButton, restartButton, shareButton;
	/// Plus100, Plus600, Plus1500.
	public static Button[] buyButtons;
	public static Kakashka kakashka;
	public static CreatEgg creatEgg;
	public static GameObject land, clouds;
	public static GameObject wormPrefab, bugPrefab, spiderPrefab, flyPrefab, dragonflyPrefab, mutationPrefab;
	public static Sharer sharer;

	// Game, Mouth and the mouth's Dress are added in WireDuck, after the other parts' objects: Game.Start refreshes
	// the food shops (FoodShop.Start must have run), and Mouth.Start and that Dress's Start read Game.inst.
	static Action<Game> duckWireGame;
	static Action duckWireLate;

	static void BuildDuck ()
	{
		// Cameras: the game view (orthographic, 10 units tall) and the catalogue's, off until Game.OpenMagazine.
		mainCamera = StartScenes.MainCamera ();
		magazineCamera = Add<Camera> ("MagazineCamera");
		magazineCamera.transform.position = new Vector3 (30, 0, -10);
		magazineCamera.enabled = false;

		AudioSource musicSrc = Add<AudioSource> ("MusicProject");
		musicSrc.loop = musicSrc.playOnAwake = true;
		musicSrc.Play ();
		Transform sounds = Obj ("Sounds").transform;
		AudioSource[] snd = Sounds ("Snd", sounds, 4);
		string[] fxNames = { "buttonSnd", "eatSnd", "mindSnd", "objects_createSnd", "objects_deleteSnd", "open_backSnd",
			"otryjkaSmd", "shitfromassSnd", "unpixelateSnd", "unpixelate_revertSnd", "cameraSnd" };
		AudioSource[] fx = new AudioSource[fxNames.Length];
		for (int i = 0; i < fx.Length; i++)
			fx [i] = Add<AudioSource> (fxNames [i], sounds);

		land = Obj ("land", null, 0, -4.5f);
		land.tag = "land";
		Box (land, 20, 1);

		// The duck: scale 80 as Game sets it; the parts hang under a holder that undoes that scale, so their local
		// positions (Game's pose values) are world offsets. Its collider is a trigger, so eggs fall through to the land.
		duck = Obj ("duck", null, -0.25f, -1.8875f);
		duck.transform.localScale = new Vector3 (80, 80, 53.5f);
		SpriteRenderer duckSp = duck.AddComponent<SpriteRenderer> ();
		duckSp.sprite = Spr ("duckStand0");
		duck.AddComponent<Animator> ();
		Collider2D duckColl = Box (duck, 3f / 80, 4.5f / 80, true);
		duckColl.offset = new Vector2 (0, 1.25f / 80);
		duck.AddComponent<Duck> ();
		Transform parts = Obj ("duckParts", duck.transform).transform;
		parts.localScale = new Vector3 (1 / 80f, 1 / 80f, 1 / 53.5f);
		Animator animDuckTransform = parts.gameObject.AddComponent<Animator> ();

		duckBody = Obj ("body", parts, 0, 2.48f).transform;
		SpriteRenderer alphaDuck = Rend ("alphaDuck", duckBody);
		Transform maskForBoom = Obj ("maskForBoom", parts, -0.02f, 2.52f).transform;
		GameObject puk = Rend ("puk", duckBody, -1.243f, 1.06f).gameObject;
		puk.SetActive (false);

		SpriteRenderer legSp = Rend ("leg", parts, 0.106f, -1.733f);
		duckLeg = legSp.transform;
		Dress legDress = DuckDress (legSp.gameObject, "leg", 1, 2);
		legDress.itLeg = true;
		SpriteRenderer foot1Sp = Rend ("foot1", parts, 0.071f, -2.214f), foot2Sp = Rend ("foot2", parts, 0.959f, -2.064f);
		duckFoot1 = foot1Sp.transform;
		duckFoot2 = foot2Sp.transform;
		Dress[] footScript = { DuckDress (foot1Sp.gameObject, "foot", 3, 1), DuckDress (foot2Sp.gameObject, "foot", 3, 1) };
		GameObject[] alphaFoot = { Rend ("alphaFoot1", duckFoot1).gameObject, Rend ("alphaFoot2", duckFoot2).gameObject };

		SpriteRenderer eyeSp = Rend ("eye", duckBody, 0.73f, 0.95f);
		duckEye = eyeSp.transform;
		DuckDress (eyeSp.gameObject, "eye", 1, 1).itEye = true;
		duckGlasses = Obj ("glasses", duckBody, 0.73f, 0.95f).transform;
		duckTail = Rend ("tail", duckBody, 0, -2.48f).transform;
		tailMask = Rend ("tailMask", duckTail).gameObject;
		duckHat = Obj ("hat", duckBody).transform;
		duckBack = Obj ("back", duckBody).transform;
		duckNeck = Obj ("neck", duckBody).transform;
		duckWing = Obj ("wing", duckBody).transform;
		duckChest = Obj ("chest", duckBody).transform;
		SpriteRenderer wingSp = Rend ("wingPos", parts, 0, 2.51f);
		SpriteRenderer alphaWing = Rend ("alphaWing", wingSp.transform);
		SpriteRenderer renMaskPos = Rend ("maskWingPos", wingSp.transform);

		SpriteRenderer shodow = Rend ("shadow", null, -0.25f, -4f);
		shodow.transform.localScale = new Vector3 (80, 80, 1);
		Animator shodowAnim = shodow.gameObject.AddComponent<Animator> ();

		// The mouth: its sprites, the "Mouth" trigger, the heart and the spit.
		duckMouth = Obj ("mouth", duckBody).transform;
		Transform mouthSprites = Obj ("mouthSprites", duckMouth, 1.1f, 0.2f).transform;
		GameObject mouthStundGo = Rend ("Mouth stund", mouthSprites).gameObject;
		SpriteRenderer alphaSpMouth = Rend ("mouthAlpha", mouthSprites);
		SpriteRenderer mouthMaskSp = Rend ("mouthMask", mouthSprites);
		SpriteRenderer pewdsSp = Rend ("Sec_pewds", duckMouth, 1.28f, -0.18f);
		pewdsSp.enabled = false;
		Dress pewdsDress = DuckDress (pewdsSp.gameObject, "pewds", 6, 4);
		pewdsDress.itMouth = pewdsDress.itPewds = true;
		mouth = Obj ("Mouth", mouthSprites);
		Box (mouth, 1.2f, 1, true);
		SpriteRenderer heart = Rend ("Heart", mouthSprites, 0, 0.8f);
		heart.enabled = false;
		Animator heartAnim = heart.gameObject.AddComponent<Animator> ();
		heartAnim.AddClipEvent ("boom", "Offanim", 0.5f);
		heart.gameObject.AddComponent<Heart> ();
		SpriteRenderer kakashkaMouthSp = Rend ("KakashkaMouth", mouthSprites, 0.8f, 0);
		kakashkaMouthSp.enabled = false;
		Animator kakashkaMouthAnim = kakashkaMouthSp.gameObject.AddComponent<Animator> ();
		kakashkaMouthAnim.AddClipEvent ("plui", "Offanim", 0.5f);
		kakashkaMouthSp.gameObject.AddComponent<KakashkaMouth> ();

		// Effects found by name.
		clouds = DuckCloud ("clouds");
		DuckCloud ("cloudsClonToasty");

		// Prefabs: balloon numbers, creatures, eggs, the dropping.
		GameObject plusOne = DuckNum ("plusOne"), num3 = DuckNum ("num3"), num10 = DuckNum ("num10"),
			num30 = DuckNum ("num30"), num15 = DuckNum ("num15");
		wormPrefab = DuckCreature ("worm", "worm", true);
		wormPrefab.AddComponent<Worm> ().worm = true;
		bugPrefab = DuckCreature ("bug", "Bug", true);
		bugPrefab.AddComponent<Worm> ().bug = true;
		// The spider hangs on its thread: the joint, not gravity, holds its body.
		spiderPrefab = DuckCreature ("spider", "Spider", true);
		spiderPrefab.GetComponent<Rigidbody2D> ().isKinematic = true;
		spiderPrefab.AddComponent<SpringJoint2D> ();
		spiderPrefab.AddComponent<Spider> ().cobweb = Rend ("cobweb", spiderPrefab.transform, 0, 1).gameObject;
		flyPrefab = DuckCreature ("fly", "Apple", false);
		Dragonfly f = flyPrefab.AddComponent<Dragonfly> ();
		f.fly = true;
		f.speed = 1;
		dragonflyPrefab = DuckCreature ("dragonfly", "Dragonfly", false);
		f = dragonflyPrefab.AddComponent<Dragonfly> ();
		f.dragonfly = true;
		f.speed = 1;
		mutationPrefab = DuckCreature ("mutation", "mutation", true);
		mutationPrefab.AddComponent<Mutation> ();
		GameObject[] food = { wormPrefab, bugPrefab, spiderPrefab, flyPrefab, dragonflyPrefab };
		foreach (GameObject p in food)
			Engine.Prefab (p);
		Engine.Prefab (mutationPrefab);

		GameObject[] eggs = new GameObject[5];
		for (int i = 0; i < 5; i++) {
			GameObject egg = Rend ("Egg" + (i + 1)).gameObject;
			egg.AddComponent<Animator> ().AddClipEvent ("boom", "DestroyEgg", 0.5f);
			egg.AddComponent<Rigidbody2D> ();
			Box (egg, 0.8f, 1);
			Egg e = egg.AddComponent<Egg> ();
			e.numEgg = i + 1;
			e.food = food;
			e.numBallonObj = new GameObject[] { num3, num10, num30 };
			e.mutation = mutationPrefab;
			eggs [i] = Engine.Prefab (egg);
		}
		creatEgg = Add<CreatEgg> ("CreatEgg");
		creatEgg.eggPref = eggs;
		Add<CreatGameObjects> ("CreatGameObjects").worm = wormPrefab;

		GameObject drop = Rend ("kakashka").gameObject;
		drop.tag = "kakashka";
		Box (drop, 0.8f, 0.8f, true);
		drop.AddComponent<ControllerDrag> ().kakash = true;
		drop.AddComponent<Kaka> ();
		Engine.Prefab (drop);
		// Shown by Game.KakashkaOn; its clip ends in OffKakashka (null: the clip it plays when shown).
		SpriteRenderer kakashkaSp = Rend ("Kakashka", parts, -1.5f, -1.2f);
		kakashkaSp.gameObject.AddComponent<Animator> ().AddClipEvent (null, "OffKakashka", 1f);
		kakashka = kakashkaSp.gameObject.AddComponent<Kakashka> ();
		kakashka.KakashkaPref = drop;
		kakashkaSp.gameObject.SetActive (false);

		// The video button slides in over its place; a tap on it shows the video.
		Transform reklamaPos = Obj ("ReklamaPos", null, -2, 3.5f).transform;
		SpriteRenderer reklamaSp = Rend ("Reklama", null, -2, 3.5f);
		Box (reklamaSp.gameObject, 1.5f, 1);
		Reklama reklama = reklamaSp.gameObject.AddComponent<Reklama> ();
		reklama.recPos = reklamaPos;
		reklama.animControl = reklamaSp.gameObject.AddComponent<Animator> ();
		ReklamaClick reklamaClick = reklamaSp.gameObject.AddComponent<ReklamaClick> ();
		reklamaClick.recPos = reklamaPos;
		reklamaClick.numBallon = num15;

		// UI: 100 canvas units to a world unit.
		duckCanvas = Ui ("CanvasGame").transform;
		duckCanvas.localScale = new Vector3 (0.01f, 0.01f, 1);
		duckCanvas.gameObject.AddComponent<Canvas> ().worldCamera = mainCamera;
		// The tap area lies over the duck: while the duck is inflated it is not interactable, and a click there is a
		// tap on the duck (the pop).
		tapButton = DuckButton ("Tap", 0, -100);
		Sprite[] musicSp = { Spr ("musicOn"), Spr ("musicOff") };
		musicButton = DuckButton ("MusicButton", -220, 450);
		musicButton.GetComponent<Image> ().sprite = musicSp [0];
		magazineButton = DuckButton ("MagazineButton", 220, 350);
		restartButton = DuckButton ("Restart", -220, 350);
		buyButtons = new Button[] { DuckButton ("Plus100", -100, 350), DuckButton ("Plus600", 0, 350),
			DuckButton ("Plus1500", 100, 350) };
		GameObject tutorialBoom = DuckImg ("TutorialBoom", 0, 200).gameObject;

		RectTransform panelBallon = (RectTransform)DuckImg ("BallonPanel", 0, 450).transform;
		ScaleImg sclimg = panelBallon.gameObject.AddComponent<ScaleImg> ();
		TextMesh textKillDuck = Obj ("BallonCount", panelBallon).AddComponent<TextMesh> ();
		Animator animatorBallon = DuckImg ("BallonIcon", -60, 450).gameObject.AddComponent<Animator> ();
		Text numText = Ui ("ScaleNum", duckCanvas).AddComponent<Text> ();
		numText.fontSize = 25;
		// Nothing in the scripts calls ScaleNum.TextScale: the scene joins it to a tap on the number.
		numText.gameObject.AddComponent<Button> ().onClick.AddListener (numText.gameObject.AddComponent<ScaleNum> ().TextScale);
		Image star = DuckImg ("StarShine", 0, 250);
		star.gameObject.AddComponent<StarRotation> ().starTransform = (RectTransform)star.transform;

		// Toasty peeks in from the right edge (0) and the left edge (1), each restarting the other's retreat.
		Toasty[] toasty = new Toasty[2];
		for (int i = 0; i < 2; i++) {
			Transform edge = Ui (i == 0 ? "ToastyRight" : "ToastyLeft", duckCanvas).transform;
			edge.localPosition = new Vector3 (i == 0 ? 280 : -280, 0, 0);
			Image img = DuckImg ("Toasty" + i, i == 0 ? 500 : -500, 200);
			img.transform.SetParent (edge, false);
			Box (img.gameObject, 150, 150);
			toasty [i] = img.gameObject.AddComponent<Toasty> ();
			toasty [i].numToasty = i;
			toasty [i].spToasty = Sprs ("toasty", 4);
			toasty [i].blabla = Add<AudioSource> ("blabla", img.transform);
			toasty [i].krikVelgelma = Add<AudioSource> ("krikVelgelma", img.transform);
			toasty [i].numBalon = num3;
		}
		toasty [0].toastyScript = toasty [1];
		toasty [1].toastyScript = toasty [0];

		// Share: hides the buttons, shows the two share pictures, freezes the duck on its selfie sprites.
		sharer = Add<Sharer> ("Sharer");
		shareButton = DuckButton ("Share", 220, 450);
		shareButton.onClick.AddListener (sharer.Share);
		sharer.buttonShare = shareButton;
		sharer.toHide = new List<GameObject> { musicButton.gameObject, magazineButton.gameObject, restartButton.gameObject,
			buyButtons [0].gameObject, buyButtons [1].gameObject, buyButtons [2].gameObject, reklamaSp.gameObject };
		sharer.creatImg = new GameObject[] { DuckImg ("ShareLogo", 0, 400).gameObject, DuckImg ("ShareTitle", 0, -400).gameObject };
		sharer.creatImg [0].SetActive (false);
		sharer.creatImg [1].SetActive (false);
		sharer.duckBodySelf = duckSp;
		sharer.duckSpSelf = Sprs ("duckSelf", 2);
		sharer.renDuck = alphaDuck;
		sharer.maskBodySelf = Sprs ("maskSelf", 2);
		sharer.message = "";

		duckWireGame = g => {
			g.animatorBallon = animatorBallon;
			g.plusOne = plusOne;
			g.cameraMagazine = magazineCamera;
			g.mainCameraGame = mainCamera;
			g.duck = duck;
			g.duckColl = duckColl;
			g.kakshkaScript = kakashka;
			g.kakashkaObj = kakashka.gameObject;
			g.sclimg = sclimg;
			g.animDuckTransform = animDuckTransform;
			g.leg = duckLeg;
			g.legSp = legSp;
			g.legScripts = legDress;
			g.shodow = shodow;
			g.shodowPos = shodow.transform;
			g.shodowAnimControl = shodowAnim;
			g.foot1 = duckFoot1;
			g.foot2 = duckFoot2;
			g.eye = duckEye;
			g.glasses = duckGlasses;
			g.mouth = duckMouth;
			g.tail = duckTail;
			g.hat = duckHat;
			g.back = duckBack;
			g.neck = duckNeck;
			g.wing = duckWing;
			g.chest = duckChest;
			g.body = duckBody.gameObject;
			g.puk = puk;
			g.alphaDuck = alphaDuck;
			g.alpha = Sprs ("alphaDuck", 8);
			g.standAlpha = Spr ("alphaDuckStand");
			g.bigAlpha = Spr ("alphaDuckBig");
			g.alphaSpMouth = alphaSpMouth;
			g.spAlphaMouth = Sprs ("alphaMouthBallon", 9);
			g.spAlphaStandMouth = Spr ("alphaMouthStand");
			g.spriteDuck = Sprs ("duckInflate", 8);
			g.sStunDuck = Sprs ("duckStand", 3);
			g.sBalloonDuck = Sprs ("duckBallon", 3);
			g.sBoomDuck = Sprs ("duckBoom", 2);
			g.sMoveDuck = Sprs ("duckMove", 6);
			g.alphaBoom = Sprs ("alphaBoom", 2);
			g.panelBallon = panelBallon;
			g.wingPos = wingSp.transform;
			g.wingSp = wingSp;
			g.sWingDuckStun = Sprs ("wingStand", 3);
			g.sWingDuckBallon = Sprs ("wingInflate", 8);
			g.bigBallonWing = Sprs ("wingBallon", 3);
			g.alphaWing = alphaWing;
			g.standAlhaWing = Spr ("alphaWingStand");
			g.ballonAlphaWing = Sprs ("alphaWingInflate", 9);
			g.maskWingPos = renMaskPos.transform;
			g.renMaskPos = renMaskPos;
			g.mouthMaskSp = mouthMaskSp;
			g.maskForBoom = maskForBoom;
			g.textKillDuck = textKillDuck;
			g.snd = snd;
			g.buttonSnd = fx [0];
			g.eatSnd = fx [1];
			g.mindSnd = fx [2];
			g.objects_createSnd = fx [3];
			g.objects_deleteSnd = fx [4];
			g.open_backSnd = fx [5];
			g.otryjkaSmd = fx [6];
			g.shitfromassSnd = fx [7];
			g.unpixelateSnd = fx [8];
			g.unpixelate_revertSnd = fx [9];
			g.cameraSnd = fx [10];
			g.tapClick = tapButton;
			g.tutorialBoom = tutorialBoom;
			g.musicProject = musicSrc.gameObject;
			g.musicImg = musicButton.GetComponent<Image> ();
			g.musicSp = musicSp;
			tapButton.onClick.AddListener (g.Tap);
			musicButton.onClick.AddListener (g.OffOnMusic);
			magazineButton.onClick.AddListener (g.OpenMagazine);
			restartButton.onClick.AddListener (g.Restart);
			buyButtons [0].onClick.AddListener (g.Plus100);
			buyButtons [1].onClick.AddListener (g.Plus600);
			buyButtons [2].onClick.AddListener (g.Plus1500);
		};

		duckWireLate = () => {
			mouthStund = DuckDress (mouthStundGo, "mouth", 6, 4);
			mouthStund.itMouth = true;
			mouthStund.maskMouth = alphaSpMouth;
			mouthStund.alphaMouth = Sprs ("mouthAlpha", 4);
			mouthStund.standAlphaMouth = Spr ("mouthAlphaStand");

			Mouth m = mouthScript = mouth.AddComponent<Mouth> ();
			m.classicMouth = mouthStund;
			m.pewdsMouth = pewdsDress;
			m.footScript = footScript;
			m.foot1 = duckFoot1;
			m.foot2 = duckFoot2;
			m.heart = heart;
			m.heartAnim = heartAnim;
			m.KakashkaSprite = kakashkaMouthSp;
			m.kakashkaAnim = kakashkaMouthAnim;
			// Mouths: duck (0), dog, elephant, pig, robot; the chicken (5) changes the feet.
			m.duckStatic = Sprs ("duckMouth", 6);
			m.duckNiam = Sprs ("duckMouthNiam", 4);
			m.alphaDuckNiam = Sprs ("alphaDuckMouthNiam", 4);
			m.alphaDuckStatic = Spr ("alphaDuckMouth");
			m.alphaDuckBallon = Sprs ("alphaDuckMouthBallon", 9);
			m.dogStatic = Sprs ("dogMouth", 6);
			m.dogNiam = Sprs ("dogMouthNiam", 4);
			m.alphaDogNiam = Sprs ("alphaDogMouthNiam", 4);
			m.alphaDogStatic = Spr ("alphaDogMouth");
			m.alphaDogBallon = Sprs ("alphaDogMouthBallon", 9);
			m.slonStatic = Sprs ("slonMouth", 6);
			m.slonNiam = Sprs ("slonMouthNiam", 4);
			m.alphaSlonNiam = Sprs ("alphaSlonMouthNiam", 4);
			m.alphaSlonStatic = Spr ("alphaSlonMouth");
			m.alphaSlonBallon = Sprs ("alphaSlonMouthBallon", 9);
			m.svinStatic = Sprs ("svinMouth", 6);
			m.svinNaim = Sprs ("svinMouthNiam", 4);
			m.alphaSvinNiam = Sprs ("alphaSvinMouthNiam", 4);
			m.alphaSvinStatic = Spr ("alphaSvinMouth");
			m.alphaSvinBallon = Sprs ("alphaSvinMouthBallon", 9);
			m.roboStatic = Sprs ("roboMouth", 6);
			m.roboNiam = Sprs ("roboMouthNiam", 4);
			m.alphaRoboNiam = Sprs ("alphaRoboMouthNiam", 4);
			m.alphaRoboStatic = Spr ("alphaRoboMouth");
			m.alphaRobotBallon = Sprs ("alphaRoboMouthBallon", 9);
			m.kuricaStaticFood = Sprs ("kuricaFoot", 3);
			m.duckStaticFood = Sprs ("duckFoot", 3);
			m.alphaFoot = alphaFoot;
			m.kakahaKing = Sprs ("kakahaKing", 2);
			m.kakahaStand = Sprs ("kakahaStand", 2);
		};
	}

	static void WireDuck ()
	{
		game = Add<Game> ("Game");
		duckWireGame (game);
		game.foodShopControl = foodShops;
		game.magazine = magazineAnim;
		game.magazineObj = magazineObj;
		game.hair = hair.transform;
		duckWireLate ();
		mouthScript.dressForKakaha = kakaDress;
		mouthScript.dadKaka = kakaDrag;
	}

	/// A Dress on go, with blank stand and move frames.
	static Dress DuckDress (GameObject go, string name, int stand, int move)
	{
		Dress d = go.AddComponent<Dress> ();
		d.sStunDress = Sprs (name + "Stand", stand);
		d.sMoveDress = Sprs (name + "Move", move);
		return d;
	}

	static Image DuckImg (string name, float x, float y)
	{
		Image i = Img (name, duckCanvas);
		i.transform.localPosition = new Vector3 (x, y, 0);
		return i;
	}

	static Button DuckButton (string name, float x, float y)
	{
		Button b = Btn (name, duckCanvas, null);
		b.transform.localPosition = new Vector3 (x, y, 0);
		return b;
	}

	/// A puff effect found by name; enabling its Animator plays it.
	static GameObject DuckCloud (string name)
	{
		SpriteRenderer r = Rend (name);
		r.gameObject.AddComponent<Animator> ().enabled = false;
		return r.gameObject;
	}

	/// A rising balloon number prefab; its clip ends in NumBallon.DestroyOBJ (null: the clip it plays from the start).
	static GameObject DuckNum (string name)
	{
		GameObject go = Rend (name).gameObject;
		go.AddComponent<Animator> ().AddClipEvent (null, "DestroyOBJ", 1f);
		go.AddComponent<NumBallon> ();
		return Engine.Prefab (go);
	}

	/// A draggable creature: sprite, animator ("life"), box collider, and a body that falls when it has one.
	static GameObject DuckCreature (string name, string tag, bool falls)
	{
		GameObject go = Rend (name).gameObject;
		go.tag = tag;
		go.AddComponent<Animator> ();
		Box (go, 0.8f, 0.6f);
		if (falls)
			go.AddComponent<Rigidbody2D> ();
		return go;
	}
}
