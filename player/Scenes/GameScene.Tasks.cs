using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static SceneKit;

/// The tasks part of the "Game" scene: the tutorial, the catalogue ("Magazine" with its 125 pages), the costume
/// tasks (TaskerController with its pages, covers, pixelizer and page buttons), Blick, the task bubble (TaskAnim)
/// and the locks over the fly and dragonfly foods.
public static partial class GameScene
{
	public static TutorController tutorController;
	public static MagazineController magazineController;
	/// The catalogue, named "Magazine" (Game.magazineObj), with its open/close Animator (Game.magazine).
	public static GameObject magazineObj;
	public static Animator magazineAnim;
	public static ContentMagazineController[] magazinePages;
	public static Blick blick;
	public static TaskAnim taskAnim;
	public static TaskerController taskerController;

	static void BuildTasks ()
	{
		// The tutorial first: its Awake wipes the saves of an unfinished tutorial before TaskerController's Awake reads them.
		BuildTutor ();
		BuildMagazine ();
		BuildTasker ();
	}

	static void BuildTutor ()
	{
		tutorController = Add<TutorController> ("Tutor");
		TutorController t = tutorController;
		t.recPos1 = Obj ("TutorRecPos1", null, -2, 2).transform;
		t.recPos2 = Obj ("TutorRecPos2", null, 0, 2).transform;
		t.recPos3 = Obj ("TutorRecPos3", null, 2, 2).transform;
		t.afroPos = Obj ("TutorAfroPos", null, 0, 1).transform;
		t.Hand = new GameObject[2];
		for (int i = 0; i < 2; i++) {
			SpriteRenderer hand = Rend (i == 0 ? "HandTap" : "HandDrag", t.transform);
			hand.gameObject.AddComponent<Animator> ();
			hand.gameObject.SetActive (false);
			t.Hand [i] = hand.gameObject;
		}
	}

	static void BuildMagazine ()
	{
		// Away from the game view; the magazine camera looks here. Pages 6.5 units or more from it hide their content.
		magazineObj = Obj ("Magazine", null, 30, 0);
		magazineAnim = magazineObj.AddComponent<Animator> ();
		magazineController = magazineObj.AddComponent<MagazineController> ();
		MagazineController m = magazineController;
		// The scroll view, 10 units (1000 canvas units) tall, over the content; MagazineController's offsetMin is how far
		// the content reaches below it. Rows of five pages, 560 canvas units apart.
		GameObject view = Ui ("MagazineView", magazineObj.transform);
		view.transform.localScale = new Vector3 (0.01f, 0.01f, 1);
		ScrollRect scroll = view.AddComponent<ScrollRect> ();
		scroll.horizontal = false;
		GameObject content = Ui ("MagazineContent", view.transform);
		content.AddComponent<ContentPosition> ();
		m.contentRect = scroll.content = (RectTransform)content.transform;
		m.scBar = scroll.verticalScrollbar = Ui ("MagazineScrollbar", magazineObj.transform).AddComponent<Scrollbar> ();
		m.scBar.transform.localPosition = new Vector3 (4.7f, 0, 0);
		// The slider beside the scrollbar mirrors it; its handle collider switches the direction.
		GameObject sliderGo = Ui ("SliderMirror", magazineObj.transform);
		sliderGo.transform.localPosition = new Vector3 (4.7f, 0, 0);
		((RectTransform)sliderGo.transform).sizeDelta = new Vector2 (0.5f, 9);
		sliderGo.AddComponent<Slider> ().direction = Slider.Direction.BottomToTop;
		SliderMirror mirror = sliderGo.AddComponent<SliderMirror> ();
		mirror.scrBar = m.scBar;
		GameObject handle = Ui ("ColForSlider", sliderGo.transform);
		Box (handle, 0.5f, 0.5f, true);
		handle.AddComponent<ColForSlider> ().sm = mirror;

		// Page num1*25 + num2*5 + num3 is the costume of the three picks (ShopController.StartDressUp). Rows of five:
		// first the 27 pages of worm, bug and spider picks, then the 37 that need the fly (shown with the fly), then
		// the 61 that need the dragonfly (shown with the dragon).
		List<int>[] groups = { new List<int> (), new List<int> (), new List<int> () };
		for (int i = 0; i < 125; i++) {
			int top = System.Math.Max (i / 25, System.Math.Max (i / 5 % 5, i % 5));
			groups [top <= 2 ? 0 : top - 2].Add (i);
		}
		m.content = new GameObject[125];
		magazinePages = new ContentMagazineController[125];
		List<GameObject> withFly = new List<GameObject> (), withDragon = new List<GameObject> ();
		int row = 0;
		for (int g = 0; g < 3; g++) {
			for (int k = 0; k < groups [g].Count; k += 5, row++) {
				GameObject r = Ui ("MagazineRow" + row, content.transform);
				r.transform.localPosition = new Vector3 (0, 220 - row * 560, 0);
				for (int c = 0; c < 5 && k + c < groups [g].Count; c++) {
					int i = groups [g] [k + c];
					// The page's name is its saved unlock key.
					GameObject page = Ui ("Content" + i, r.transform);
					page.transform.localPosition = new Vector3 (-400 + c * 200, 0, 0);
					ContentMagazineController p = page.AddComponent<ContentMagazineController> ();
					p.content = new GameObject[3];
					for (int s = 0; s < 3; s++)
						p.content [s] = Img (page.name + "Pick" + s, page.transform).gameObject;
					p.contentActive = Img (page.name + "Costume", page.transform).gameObject;
					m.content [i] = page;
					magazinePages [i] = p;
				}
				if (g == 1)
					withFly.Add (r);
				if (g == 2)
					withDragon.Add (r);
				if (g > 0)
					r.SetActive (false);
			}
		}
		m.contentWithFly = withFly.ToArray ();
		m.contentWithDragon = withDragon.ToArray ();
	}

	static readonly string[] costumes = { "Bunny", "Zombie", "Ninjaturtles", "Pirate", "Viking", "Demon", "Pilot", "Dino", "Armyman", "Gentlman" };

	static void BuildTasker ()
	{
		// A canvas-like parent: 100 canvas units to a world unit.
		GameObject canvas = Ui ("TaskerCanvas");
		canvas.transform.localPosition = new Vector3 (0, 3, 0);
		canvas.transform.localScale = new Vector3 (0.01f, 0.01f, 1);

		blick = Img ("Blick", canvas.transform).gameObject.AddComponent<Blick> ();

		SpriteRenderer bubble = Rend ("TaskAnim", null, 1.5f, 1.5f);
		bubble.enabled = false;
		bubble.gameObject.AddComponent<Animator> ();
		taskAnim = bubble.gameObject.AddComponent<TaskAnim> ();
		// One balloon per task; index 10 covers a bubble ending after the last mission.
		taskAnim.spBallon = new SpriteRenderer[11];
		for (int i = 0; i < 11; i++) {
			taskAnim.spBallon [i] = Rend ("TaskBalloon" + i, bubble.transform);
			taskAnim.spBallon [i].enabled = false;
		}

		taskerController = Add<TaskerController> ("Tasker");
		TaskerController t = taskerController;
		t.pixel = Img ("TaskPicture", canvas.transform).gameObject.AddComponent<SimplePixelizer> ();

		// Pages 0..10 (costume i on page i, page 10 the last); backgrounds start off, Awake shows those around the page.
		t.backFon = new GameObject[11];
		t.taskerBackFon = new Image[10];
		t.backCanvas = new Canvas[10];
		Image[] colors = new Image[10];
		for (int i = 0; i < 11; i++) {
			Image fon = Img ("TaskBack" + i, canvas.transform);
			t.backFon [i] = fon.gameObject;
			if (i < 10) {
				t.backCanvas [i] = Ui ("TaskCanvas" + i, fon.transform).AddComponent<Canvas> ();
				colors [i] = Img ("TaskColor" + costumes [i], fon.transform);
				t.taskerBackFon [i] = Img ("TaskCover" + i, fon.transform);
				t.taskerBackFon [i].fillAmount = 1;
			}
			fon.gameObject.SetActive (false);
		}
		t.bunnyTaskColor = colors [0];
		t.zombiTaskColor = colors [1];
		t.ninjaturtlesTaskColor = colors [2];
		t.pirateTaskColor = colors [3];
		t.vikingTaskColor = colors [4];
		t.demonTaskColor = colors [5];
		t.pilotTaskColor = colors [6];
		t.dinoTaskColor = colors [7];
		t.armymanTaskColor = colors [8];
		t.gentlmanTaskColor = colors [9];

		// Page buttons: back on the left (slides to x -32), forward on the right (x 32).
		Button back = Btn ("BackBunny2", canvas.transform, t.BackBunny2);
		back.gameObject.AddComponent<ButtonLeftRight> ().LeftRight = 0;
		Button forward = Btn ("BackBunny", canvas.transform, t.BackBunny);
		forward.gameObject.AddComponent<ButtonLeftRight> ().LeftRight = 1;
		t.buttonDrag = new GameObject[] { back.gameObject, forward.gameObject };

		// Locks over the fly and dragonfly foods.
		t.lockFood = new GameObject[] { Rend ("LockFly").gameObject, Rend ("LockDragon").gameObject };
	}

	static void WireTasks ()
	{
		TutorController tu = tutorController;
		tu.tapPos = tapButton.transform;
		tu.duckPos = duck.transform;
		tu.mouthPos = mouth.transform;
		tu.magazinPos = magazineButton.transform;
		tu.ButtonMagazine = magazineButton.GetComponent<Image> ();
		tu.Buttontap = tapButton.GetComponent<Image> ();
		tu.buttonShopPos = shopOpenButton.transform;
		tu.ButtonOpenShop = new GameObject[] { shopOpenButton.gameObject };
		tu.ButtonCloseShop = shopCloseButton.gameObject;
		tu.bMany = sectionsManyButton;
		tu.bOptions = sectionsOptionsButton;
		tu.leftButton = foodLeft.GetComponent<Collider2D> ();
		tu.rightButton = foodRight.GetComponent<Collider2D> ();
		tu.wormPos = shopFoods [0].transform;
		// The tutorial's costume is three worms: hat 0.
		tu.hatPos = dressUp.hatDress [0].transform;

		TaskerController t = taskerController;
		t.camMain = mainCamera;
		t.noLockFoodShop = new FoodShop[] { foodShops [3], foodShops [4] };
		t.lockFood [0].transform.SetParent (shopFoods [3].transform, false);
		t.lockFood [1].transform.SetParent (shopFoods [4].transform, false);

		// Each costume's items are DressUp's own renderers, one per slot, each one the shop can put on (the picks, as
		// worm 0, bug 1, spider 2, fly 3, dragonfly 4, that give it in ShopController.StartDressUp); the mask is
		// TaskerController's own numMask check. The first costume needs only worm, bug and spider (the fly food is its
		// reward), the next three no dragonfly (the pirate's reward).
		DressUp d = dressUp;
		// Bunny: hat 3 (1,1,1), back 7 (2,0,1), wing 5 (1,0,1), glasses 0 (0,1,2); mask 11 (2,0,0).
		t.bunnyTask = new SpriteRenderer[] { d.hatDress [3], d.backDress [7], d.wingDress [5], d.glassesDress [0] };
		// Zombie: eye 3 (0,1,1), neck 0 (0,2,0), tail 6 (0,2,1), back 12 (0,1,0); mask 15 (2,3,3).
		t.zombiTask = new SpriteRenderer[] { d.eyeDress [3], d.neckDress [0], d.tailDress [6], d.backDress [12] };
		// Ninja turtles: hat 1 (0,3,2), glasses 14 (0,3,1), wing 4 (0,1,3), back 2 (0,0,3); mask 13 (0,2,3).
		t.ninjaturtlesTask = new SpriteRenderer[] { d.hatDress [1], d.glassesDress [14], d.wingDress [4], d.backDress [2] };
		// Pirate: hat 9 (1,1,3), eye 1 (0,3,3), back 20 (1,3,0), wing 20 (1,3,1), tail 1 (0,3,0); mask 10 (1,3,2).
		t.pirateTask = new SpriteRenderer[] { d.hatDress [9], d.eyeDress [1], d.backDress [20], d.wingDress [20], d.tailDress [1] };
		// Viking: hat 4 (2,3,1), back 0 (1,3,4), wing 0 (1,4,1), neck 2 (1,2,2), chest 1 (1,2,3); mask 14 (3,2,4).
		t.vikingTask = new SpriteRenderer[] { d.hatDress [4], d.backDress [0], d.wingDress [0], d.neckDress [2], d.chestDress [1] };
		// Demon: hat 13 (2,0,3), eye 0 (1,4,2), wing 3 (0,4,1), glasses 12 (0,4,3), tail 4 (0,4,2); mask 4 (3,2,0).
		t.demonTask = new SpriteRenderer[] { d.hatDress [13], d.eyeDress [0], d.wingDress [3], d.glassesDress [12], d.tailDress [4] };
		// Pilot: hat 2 (0,4,4), glasses 10 (1,3,3), back 8 (0,3,4), neck 5 (1,4,0), tail 3 (1,2,4); mask 12 (1,4,4).
		t.pilotTask = new SpriteRenderer[] { d.hatDress [2], d.glassesDress [10], d.backDress [8], d.neckDress [5], d.tailDress [3] };
		// Dino: hat 14 (2,3,4), back 10 (0,2,4), wing 7 (1,0,4), tail 0 (2,2,4), eye 2 (2,4,3); mask 2 (1,1,4).
		t.dinoTask = new SpriteRenderer[] { d.hatDress [14], d.backDress [10], d.wingDress [7], d.tailDress [0], d.eyeDress [2] };
		// Armyman: hat 18 (3,0,3), back 18 (2,4,1), glasses 5 (1,4,3), chest 0 (3,1,4); mask 7 (4,2,3).
		t.armymanTask = new SpriteRenderer[] { d.hatDress [18], d.backDress [18], d.glassesDress [5], d.chestDress [0] };
		// Gentlman: hat 7 (3,3,3), glasses 11 (1,0,3), neck 4 (2,3,2), wing 21 (2,2,2); mask 6 (1,0,2).
		t.gentlmanTask = new SpriteRenderer[] { d.hatDress [7], d.glassesDress [11], d.neckDress [4], d.wingDress [21] };
	}
}
