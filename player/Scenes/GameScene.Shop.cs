using UnityEngine;
using UnityEngine.UI;

/// The shop part of the "Game" scene: the shop panel (ShopController) with its sections and food items, the collection
/// slots, the pop-ups, the costume items (DressUp, DragAndDrop), the mask on the body, the secret unlocks and the slider.
public static partial class GameScene
{
	public static ShopController shop;
	public static GameObject shopPanel;
	public static Button shopOpenButton, shopCloseButton, dressUpButton;
	public static Sections sections;
	public static Button sectionsFoodButton, sectionsFood2Button, sectionsManyButton, sectionsOptionsButton, moreFoodButton;
	public static FoodLeftRight foodLeft, foodRight;
	public static Transform sectionMany, sectionOptions;
	public static ControllerShop[] shopFoods;      // worm, bug, spider, fly, dragonfly
	public static FoodShop[] foodShops;            // same order
	public static SpriteRenderer[] colectSlots;
	public static ScaleImg[] colectScale;
	public static TextMesh[] priceLabels;
	public static PopUp popUp;
	public static DressUp dressUp;
	public static SpriteRenderer hair;
	public static DragAndDrop kakaDrag;            // the dropping hat (hatDress[23]), Mouth.dadKaka
	public static Dress kakaDress;                 // its sprites, Mouth.dressForKakaha
	public static GameObject maskBody;
	public static DragAndDropBody maskDrag;
	public static SecretContentController secret;

	// The shop canvas is scaled 0.01: 100 canvas units are one world unit (items have scale 100); collider sizes are
	// in the units of their object, as in Unity.
	const float CanvasScale = 0.01f;

	static void BuildShop ()
	{
		// The canvas sits at the bottom edge of the screen (world y -5).
		GameObject canvas = SceneKit.Ui ("ShopCanvas");
		canvas.transform.position = new Vector3 (0, -5, 0);
		canvas.transform.localScale = new Vector3 (CanvasScale, CanvasScale, 1);
		Transform cv = canvas.transform;

		// Panel: anchoredPosition y -125 is closed (below the screen), 115 open.
		shopPanel = SceneKit.Ui ("ShopPanel", cv);
		shopPanel.transform.localPosition = new Vector3 (0, -125, 0);
		Transform panel = shopPanel.transform;

		BuildSections (panel);

		// Collection slots along the top of the panel.
		colectSlots = new SpriteRenderer[3];
		colectScale = new ScaleImg[3];
		for (int i = 0; i < 3; i++) {
			GameObject slot = SceneKit.Ui ("Colect" + (i + 1), panel);
			slot.transform.localPosition = new Vector3 (-100 + i * 100, 60, 0);
			slot.transform.localScale = new Vector3 (100, 100, 1);
			colectSlots [i] = slot.AddComponent<SpriteRenderer> ();
			colectSlots [i].sprite = SceneKit.Spr ("unit");
			colectScale [i] = slot.AddComponent<ScaleImg> ();
		}

		shopOpenButton = SceneKit.Btn ("ShopOpen", panel, null);
		shopOpenButton.transform.localPosition = new Vector3 (200, 100, 0);
		shopCloseButton = SceneKit.Btn ("ShopClose", panel, null);
		shopCloseButton.transform.localPosition = new Vector3 (200, 100, 0);
		shopCloseButton.gameObject.SetActive (false);
		PressScale (shopOpenButton.gameObject);
		PressScale (shopCloseButton.gameObject);

		// The dress-up button takes the tap area's place once three slots are full (ShopController tap1G).
		dressUpButton = SceneKit.Btn ("StartDressUp", cv, null);
		dressUpButton.transform.localPosition = new Vector3 (0, 500, 0);
		GameObject star = SceneKit.Ui ("Star", dressUpButton.transform);
		star.AddComponent<Image> ().sprite = SceneKit.Spr ("Star");
		dressUpButton.gameObject.SetActive (false);

		BuildPopUp (cv);
		BuildDress ();
		BuildMask ();
		secret = SceneKit.Add<SecretContentController> ("SecretContent");
		// The pewds set: the duck hat (27) worn with these two items.
		secret.duckContent = new[] { dressUp.hatDress [27], dressUp.glassesDress [0], dressUp.neckDress [0] };
	}

	/// The "Sections" scroll view: a strip of pages (food at 0, many at 900, options at 1500), tabs, arrows, swipe.
	static void BuildSections (Transform panel)
	{
		GameObject secGo = SceneKit.Ui ("Sections", panel);
		secGo.AddComponent<ScrollRect> ();
		sections = secGo.AddComponent<Sections> ();
		GameObject strip = SceneKit.Ui ("SectionsStrip", secGo.transform);
		sections.sections = (RectTransform)strip.transform;
		// The swipe (TriggerSvaip) pushes the strip; its drag slows it, and the release snaps it back to the section.
		Rigidbody2D swipeBody = strip.AddComponent<Rigidbody2D> ();
		swipeBody.gravityScale = 0;
		swipeBody.drag = 10;

		// Food page: the content moves between (145, -35) and (-145, -35) with the arrows.
		GameObject content = SceneKit.Ui ("FoodContent", strip.transform);
		content.transform.localPosition = new Vector3 (145, -35, 0);
		sections.content = (RectTransform)content.transform;

		string[] names = { "ShopWorm", "ShopBug", "ShopSpider", "ShopFly", "ShopDragonfly" };
		int[] prices = { 2, 10, 15, 20, 25 };
		int[] noLock = { 0, 0, 0, 1, 2 };
		shopFoods = new ControllerShop[5];
		foodShops = new FoodShop[5];
		for (int i = 0; i < 5; i++) {
			GameObject item = SceneKit.Ui (names [i], content.transform);
			item.transform.localPosition = new Vector3 (-345 + i * 100, 0, 0);
			item.transform.localScale = new Vector3 (100, 100, 1);
			item.AddComponent<SpriteRenderer> ().sprite = SceneKit.Spr (names [i]);
			SceneKit.Box (item, 0.8f, 0.8f, true);
			ControllerShop cs = item.AddComponent<ControllerShop> ();
			cs.selectCreatPref = i;
			cs.NumFoot = i;
			cs.price = prices [i];
			cs.sp = SceneKit.Sprs (names [i], 2);
			FoodShop fs = item.AddComponent<FoodShop> ();
			fs.price = prices [i];
			fs.noLock = noLock [i];
			TextMesh label = SceneKit.Add<TextMesh> (names [i] + "Price", item.transform, 0, -0.4f);
			label.text = prices [i].ToString ();
			fs.colAlphaText = label;
			fs.colAlphaImage = SceneKit.Rend (names [i] + "Balloon", item.transform, 0.3f, -0.4f);
			shopFoods [i] = cs;
			foodShops [i] = fs;
		}
		for (int i = 0; i < 5; i++) {
			ControllerShop[] others = new ControllerShop[4];
			for (int j = 0, k = 0; j < 5; j++)
				if (j != i)
					others [k++] = shopFoods [j];
			shopFoods [i].conShop = others;
		}

		// Money page (the store prices) and options page.
		sectionMany = SceneKit.Ui ("SectionMany", strip.transform).transform;
		sectionMany.localPosition = new Vector3 (900, 0, 0);
		priceLabels = new TextMesh[3];
		string[] packs = { "Price100", "Price600", "Price1500" };
		for (int i = 0; i < 3; i++)
			priceLabels [i] = SceneKit.Add<TextMesh> (packs [i], sectionMany, -150 + i * 150, -60);
		sectionOptions = SceneKit.Ui ("SectionOptions", strip.transform).transform;
		sectionOptions.localPosition = new Vector3 (1500, 0, 0);

		// Tabs: each has an off (1) and on (2) image and an icon; the food tab starts chosen.
		Image[] on = new Image[4];
		Image[] off = new Image[4];
		sections.icon = new SpriteRenderer[3];
		sectionsFoodButton = Tab ("SectionsFood", panel, 0, sections.SectionsFood, out off [0], out on [0]);
		sectionsFood2Button = Tab ("SectionsFood2", panel, 1, sections.SectionsFood2, out off [3], out on [3]);
		sectionsManyButton = Tab ("SectionsMany", panel, 2, sections.SectionsMany, out off [1], out on [1]);
		sectionsOptionsButton = Tab ("SectionsOptions", panel, 3, sections.SectionsOptions, out off [2], out on [2]);
		sections.bfood1 = off [0];
		sections.bfood2 = on [0];
		sections.bMany1 = off [1];
		sections.bMany2 = on [1];
		sections.bOptions1 = off [2];
		sections.bOptions2 = on [2];
		off [0].enabled = false;
		on [1].enabled = false;
		on [2].enabled = false;
		on [3].enabled = false;
		for (int i = 0; i < 3; i++) {
			sections.icon [i] = SceneKit.Rend ("Icon" + i, panel, -150 + i * 100, -100);
			sections.icon [i].transform.localScale = new Vector3 (100, 100, 1);
		}
		sections.icon [0].enabled = false;

		// Arrows: the right one shows the second page, the left one the first.
		sections.buttonAr = new Image[2];
		foodLeft = Arrow ("ArrowLeft", panel, -250, true, out sections.buttonAr [0]);
		foodRight = Arrow ("ArrowRight", panel, 250, false, out sections.buttonAr [1]);

		moreFoodButton = SceneKit.Btn ("MoreFood", panel, sections.MoreFood);
		moreFoodButton.transform.localPosition = new Vector3 (250, 60, 0);
		sections.moreFood = SceneKit.Ui ("MoreFoodPanel", panel);
		sections.moreFood.AddComponent<Image> ().sprite = SceneKit.Spr ("MoreFoodPanel");
		sections.moreFood.SetActive (false);

		// The swipe area over the food page.
		GameObject swipe = SceneKit.Ui ("TriggerSvaip", panel);
		swipe.transform.localPosition = new Vector3 (0, -35, 0);
		SceneKit.Box (swipe, 560, 100, true);
		TriggerSvaip ts = swipe.AddComponent<TriggerSvaip> ();
		ts.foodSection = swipeBody;
	}

	static Button Tab (string name, Transform panel, int n, UnityEngine.Events.UnityAction click, out Image off, out Image on)
	{
		Button b = SceneKit.Btn (name, panel, click);
		b.transform.localPosition = new Vector3 (-150 + n * 100, -100, 0);
		GameObject o1 = SceneKit.Ui (name + "Off", b.transform);
		off = o1.AddComponent<Image> ();
		off.sprite = SceneKit.Spr (name + "Off");
		GameObject o2 = SceneKit.Ui (name + "On", b.transform);
		on = o2.AddComponent<Image> ();
		on.sprite = SceneKit.Spr (name + "On");
		return b;
	}

	static FoodLeftRight Arrow (string name, Transform panel, float x, bool leftToRight, out Image img)
	{
		GameObject go = SceneKit.Ui (name, panel);
		go.transform.localPosition = new Vector3 (x, -35, 0);
		img = go.AddComponent<Image> ();
		img.sprite = SceneKit.Spr (name);
		SceneKit.Box (go, 40, 60, true);
		FoodLeftRight lr = go.AddComponent<FoodLeftRight> ();
		lr.sp = SceneKit.Sprs (name, 2);
		lr.LeftTORight = leftToRight;
		return lr;
	}

	/// ButtonScript on a button: it shrinks while pressed (EventTrigger to ScaleDown/ScaleUp).
	static void PressScale (GameObject go)
	{
		ButtonScript bs = go.AddComponent<ButtonScript> ();
		EventTrigger et = go.AddComponent<EventTrigger> ();
		et.pointerDown.AddListener (bs.ScaleDown);
		et.pointerUp.AddListener (bs.ScaleUp);
	}

	/// The pop-up: panel, four marks (0, 1 mission news; 2 quit; 3 reset), the OK button for 0-1 and Yes/No for 2-3.
	static void BuildPopUp (Transform cv)
	{
		popUp = SceneKit.Add<PopUp> ("PopUp", cv);
		GameObject panel = SceneKit.Ui ("PopUpPanel", popUp.transform);
		panel.transform.localPosition = new Vector3 (0, 500, 0);
		popUp.popUpPanel = panel.AddComponent<Image> ();
		popUp.popUpPanel.sprite = SceneKit.Spr ("PopUpPanel");
		popUp.popUpPanel.enabled = false;
		popUp.metka = new SpriteRenderer[4];
		for (int i = 0; i < 4; i++) {
			popUp.metka [i] = SceneKit.Rend ("Metka" + i, panel.transform, 0, 50);
			popUp.metka [i].enabled = false;
		}
		popUp.popupButton = new GameObject[3];
		popUp.popupButton [0] = SceneKit.Btn ("ButtonOk", panel.transform, popUp.ButtonYes).gameObject;
		popUp.popupButton [1] = SceneKit.Btn ("ButtonYes", panel.transform, popUp.ButtonYes).gameObject;
		popUp.popupButton [2] = SceneKit.Btn ("ButtonNo", panel.transform, popUp.ButtonNo).gameObject;
		for (int i = 0; i < 3; i++)
			popUp.popupButton [i].SetActive (false);
		// OpenPopUpPanel0..3: 2 (quit) and 3 (reset) sit on the options page; 0 and 1 are also opened by the tasks.
		PopUp p = popUp;
		for (int i = 0; i < 4; i++) {
			int n = i;
			Button b = SceneKit.Btn ("OpenPopUpPanel" + i, sectionOptions, () => p.OpenPopUpPanel (n));
			b.transform.localPosition = new Vector3 (-150 + i * 100, 0, 0);
		}
	}

	/// DressUp and its items (placed on the duck in WireShop), one SpriteRenderer + collider + DragAndDrop per item,
	/// hidden until worn; each array is as long as the highest item number that ShopController,
	/// SecretContentController and ShitDressUp (hat 23) use, plus one.
	static void BuildDress ()
	{
		dressUp = SceneKit.Add<DressUp> ("DressUp");
		DressUp d = dressUp;
		Items ("eye", 6, out d.eyeDress, out d.eyeDressDAD, x => x.itEye = true);
		Items ("glasses", 20, out d.glassesDress, out d.glassesDressDAD, x => x.itGlasses = true);
		// hat 23 is the dropping hat (itShit, DressUp.shitDress); hat 28 is the pewds hat.
		Items ("hat", 29, out d.hatDress, out d.hatDressDAD, x => x.itHat = true);
		Items ("back", 23, out d.backDress, out d.backDressDAD, x => x.itBack = true);
		Items ("neck", 7, out d.neckDress, out d.neckDressDAD, x => x.itNeck = true);
		Items ("tail", 8, out d.tailDress, out d.tailDressDAD, x => x.itTail = true);
		Items ("wing", 26, out d.wingDress, out d.wingDressDAD, x => x.itWing = true);
		Items ("chest", 2, out d.chestDress, out d.chestDressDAD, x => x.itBody = true);
		kakaDrag = d.hatDressDAD [23];
		kakaDrag.itHat = false;
		kakaDrag.itShit = true;
		kakaDrag.gameObject.name = "kakaHat";
		kakaDress = kakaDrag.gameObject.AddComponent<Dress> ();
		kakaDress.sStunDress = SceneKit.Sprs ("kakaStand", 2);
		d.shitDress = d.hatDress [23];
		d.hatDressDAD [28].itPewds = true;

		hair = SceneKit.Rend ("hair");
		d.hair = hair;
		d.colorWhite = SceneKit.Spr ("maskWhite");
		d.color = SceneKit.Sprs ("maskColor", 16);
		// The mask puts on with this animation (DressUp.MaskUp moves it to 0, 0 and enables it).
		SpriteRenderer maskAnim = SceneKit.Rend ("MaskAnim");
		d.AnimMask = maskAnim.gameObject.AddComponent<Animator> ();
		d.AnimMask.enabled = false;
		d.AnimMaskPos = maskAnim.transform;

		// The clouds (puffs) the items play, found by name.
		string[] clouds = { "cloudsClon", "cloudsitHat", "cloudsitBack", "cloudsitBody", "cloudsitEye", "cloudsitGlasses",
			"cloudsitNeck", "cloudsitWing" };
		foreach (string c in clouds)
			SceneKit.Rend (c).gameObject.AddComponent<Animator> ().enabled = false;
	}

	static void Items (string slot, int n, out SpriteRenderer[] rends, out DragAndDrop[] drags,
		System.Action<DragAndDrop> kind)
	{
		rends = new SpriteRenderer[n];
		drags = new DragAndDrop[n];
		for (int i = 0; i < n; i++) {
			SpriteRenderer r = SceneKit.Rend (slot + i);
			r.enabled = false;
			Collider2D col = SceneKit.Box (r.gameObject, 1f, 1f, true);
			col.enabled = false;
			DragAndDrop dd = r.gameObject.AddComponent<DragAndDrop> ();
			kind (dd);
			rends [i] = r;
			drags [i] = dd;
		}
	}

	/// The mask over the body: its white/colour renderers (DressUp.masckSpRen), MaskBody and DragAndDropBody with
	/// its paint-bucket prefab.
	static void BuildMask ()
	{
		maskBody = SceneKit.Obj ("MaskBody");
		SceneKit.Box (maskBody, 1.6f, 2f, true);
		dressUp.masckSpRen = new SpriteRenderer[2];
		for (int i = 0; i < 2; i++) {
			dressUp.masckSpRen [i] = SceneKit.Add<SpriteRenderer> ("MaskPart" + i, maskBody.transform);
			dressUp.masckSpRen [i].sprite = dressUp.colorWhite;
		}
		maskBody.AddComponent<MaskBody> ();
		maskDrag = maskBody.AddComponent<DragAndDropBody> ();
		GameObject bucket = SceneKit.Rend ("PaintBucket").gameObject;
		maskDrag.paintBucketPref = Engine.Prefab (bucket);
	}

	/// Joins the shop part to the duck's and the tasks' objects: the tap area, the mouth, the creature prefabs, the
	/// duck's slot transforms the items sit on, and the task bubble.
	static void WireShop ()
	{
		// ShopController.Start reads Game.inst when a full set was saved, so it is added after the duck's Game.
		shop = shopPanel.AddComponent<ShopController> ();
		shop.tap = tapButton.GetComponent<Image> ();
		shop.tapG = tapButton.gameObject;
		shop.tap1G = dressUpButton.gameObject;
		shop.tap1 = dressUpButton.GetComponent<Image> ();
		shop.star = dressUpButton.transform.Find ("Star").GetComponent<Image> ();
		shop.bShopOpen = shopOpenButton.gameObject;
		shop.bShopClose = shopCloseButton.gameObject;
		shop.colect1 = colectSlots [0];
		shop.colect2 = colectSlots [1];
		shop.colect3 = colectSlots [2];
		shop.scaleImgColect = colectScale;
		shop.imgColect = SceneKit.Sprs ("colect", 5);
		shop.unit = colectSlots [0].sprite;
		shop.lblPrice1 = priceLabels [0];
		shop.lblPrice2 = priceLabels [1];
		shop.lblPrice3 = priceLabels [2];
		ShopController s = shop;
		shopOpenButton.onClick.AddListener (s.UpDownShopPanel);
		shopCloseButton.onClick.AddListener (s.UpDownShopPanel);
		dressUpButton.onClick.AddListener (s.StartDressUp);

		GameObject[] prefabs = { wormPrefab, bugPrefab, spiderPrefab, flyPrefab, dragonflyPrefab };
		for (int i = 0; i < 5; i++) {
			shopFoods [i].nasekomiePref = prefabs [i];
			shopFoods [i].mouthPos = mouth.transform;
			shopFoods [i].dressScript = mouthStund;
		}
		// Pewds moves the duck's mouth sprites, with the "Mouth" trigger, to the Sec_pewds spot (1.28, -0.18).
		secret.mouthPos = mouth.transform.parent;

		// The items sit on the duck's slot transforms, which Game poses.
		Place (dressUp.eyeDress, duckEye);
		Place (dressUp.glassesDress, duckGlasses);
		Place (dressUp.hatDress, duckHat);
		Place (dressUp.backDress, duckBack);
		Place (dressUp.neckDress, duckNeck);
		Place (dressUp.tailDress, duckTail);
		Place (dressUp.wingDress, duckWing);
		Place (dressUp.chestDress, duckChest);
		hair.transform.SetParent (duckBody, false);
		hair.transform.localPosition = new Vector3 (0.674f, 1.648f, 0);
		// The mask lies over the body, beside it under the same parent (MaskBody follows it only while inflating).
		maskBody.transform.SetParent (duckBody.parent, false);
		maskBody.transform.position = duckBody.position;
		dressUp.eye = duckEye.GetComponent<SpriteRenderer> ();
		dressUp.tailsp = duckTail.GetComponent<SpriteRenderer> ();
		dressUp.tailMask = tailMask;
		foreach (DragAndDrop[] set in new[] { dressUp.eyeDressDAD, dressUp.glassesDressDAD, dressUp.hatDressDAD,
			dressUp.backDressDAD, dressUp.neckDressDAD, dressUp.tailDressDAD, dressUp.wingDressDAD, dressUp.chestDressDAD })
			foreach (DragAndDrop dd in set) {
				dd.eye = dressUp.eye;
				dd.tail = dressUp.tailsp;
				dd.tailMask = tailMask;
			}
		maskBody.GetComponent<MaskBody> ().duckBody = duckBody;
		maskDrag.taskAnim = taskAnim;
	}

	static void Place (SpriteRenderer[] items, Transform slot)
	{
		foreach (SpriteRenderer r in items)
			r.transform.SetParent (slot, false);
	}
}
