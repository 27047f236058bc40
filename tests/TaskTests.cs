using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// Jobs 12 (catalogue), 13 (tasks), 14 (tutorial) issues 10 (the numTask 9 background rebuild) and 15 (chains counted together), through the "Game" scene.
public class TaskTests
{
	static int Pixelize () { return Play.Get<SimplePixelizer> ("TaskPicture").pixelize; }

	static TaskerController Tasker () { return Play.Get<TaskerController> ("Tasker"); }

	static float Cover (int page) { return Play.Get<Image> ("TaskCover" + page).fillAmount; }

	// Job 12
	[Fact]
	public void CatalogueOpensAndClosesWithTheCameraSwap ()
	{
		Play.Game (("Content0", 1));
		Camera main = Play.Get<Camera> ("Main Camera"), magazine = Play.Get<Camera> ("MagazineCamera");
		Assert.False (Play.Obj ("Magazine").activeSelf);

		Play.Do ("click MagazineButton");
		Assert.True (Play.Obj ("Magazine").activeSelf);
		Assert.True (main.enabled && magazine.enabled);
		Play.Do ("wait 1.2");
		Assert.False (main.enabled);
		Assert.True (magazine.enabled);
		// The saved unlock shows its costume at full colour; a locked page is dim without it.
		Assert.True (Play.Obj ("Content0Costume").activeSelf);
		Assert.Equal (1f, Play.Get<Image> ("Content0Pick0").color.a);
		Assert.False (Play.Obj ("Content1Costume").activeSelf);
		Assert.Equal (0.3f, Play.Get<Image> ("Content1Pick0").color.a, 3);
		// Row 0 is near the Magazine, row 4 (page 55) 20 units away: its picks are hidden.
		Assert.True (Play.Obj ("Content1Pick0").activeSelf);
		Assert.False (Play.Obj ("Content55Pick0").activeSelf);

		Play.Do ("click MagazineButton");
		Assert.True (main.enabled && magazine.enabled);
		Play.Do ("wait 1.2");
		Assert.False (magazine.enabled);
		Assert.True (Play.Obj ("Magazine").activeSelf);
		Play.Do ("wait 0.4");
		Assert.False (Play.Obj ("Magazine").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// Job 12: the rows and the content size follow flyLock and dragon; the dragon counts only with the fly.
	[Theory]
	[InlineData (0, 0, -2400f, false, false)]
	[InlineData (1, 0, -6835.2f, true, false)]
	[InlineData (1, 1, -14174f, true, true)]
	[InlineData (0, 1, -2400f, false, false)]
	public void CatalogueSizeFollowsTheUnlockedFoods (int fly, int dragon, float offsetMinY, bool flyRows, bool dragonRows)
	{
		Play.Game (("flyLock", fly), ("dragon", dragon));
		Play.Do ("click MagazineButton", "wait 1.2");
		Assert.Equal (offsetMinY, ((RectTransform)Play.Obj ("MagazineContent").transform).offsetMin.y, 1);
		// Rows 0-5 need only worm, bug and spider; 6-13 the fly; 14 on the dragonfly.
		Assert.True (Play.Obj ("MagazineRow5").activeSelf);
		Assert.Equal (flyRows, Play.Obj ("MagazineRow6").activeSelf);
		Assert.Equal (dragonRows, Play.Obj ("MagazineRow14").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// Issue 17: a drag on the catalogue scrolls it, the scrollbar and the slider follow; a new food unlocked brings it
	// back to the top.
	[Fact]
	public void CatalogueScrollsWithADragAndAnUnlockBringsItToTheTop ()
	{
		Play.Game (("hat", 3), ("back", 7), ("wing", 5), ("glasses", 0), ("colect", 3), ("colectionNum1", 2));
		Play.Do ("click MagazineButton", "wait 1.2");
		Scrollbar bar = Play.Get<Scrollbar> ("MagazineScrollbar");
		Assert.Equal (1f, bar.value);
		Assert.False (Play.Obj ("Content55Pick0").activeSelf);
		// Page 0 is at (26, 2.2); row 4, with page 55, 20.2 units below it.
		Play.Do ("press Content0", "move 26 22.4");
		Assert.True (Play.Obj ("Content55Pick0").activeSelf);
		Assert.False (Play.Obj ("Content0Pick0").activeSelf);
		Play.Do ("release", "wait 0.1");
		Assert.Equal (1 - 2020 / 2400f, bar.value, 3);
		Assert.Equal (bar.value, Play.Get<Slider> ("SliderMirror").value, 3);
		Play.Do ("press Content0", "move 26 40", "release");
		Assert.Equal (0f, bar.value);

		Play.Do ("click MagazineButton", "wait 2", "click StartDressUp", "wait 3");
		Assert.Equal (1, Pref ("flyLock"));
		Play.Do ("click MagazineButton", "wait 1.2");
		Assert.Equal (1f, bar.value);
		Assert.Equal (0f, Play.Obj ("MagazineContent").transform.localPosition.y);
		Assert.Empty (Engine.Errors);
	}

	// Issue 17: the slider's handle, pressed and moved, scrolls the list; released, the slider follows the scrollbar.
	[Fact]
	public void CatalogueSliderHandleScrollsTheList ()
	{
		Play.Game ();
		Play.Do ("click MagazineButton", "wait 1.2");
		Slider slider = Play.Get<Slider> ("SliderMirror");
		Scrollbar bar = Play.Get<Scrollbar> ("MagazineScrollbar");
		Assert.Equal (1f, slider.value);
		// The slider is 9 units long: its handle moved 4.5 units down takes it to 0.5.
		Play.Do ("press ColForSlider", "move 34.7 -4.5");
		Assert.Equal (0.5f, slider.value, 3);
		Assert.Equal (0.5f, bar.value, 3);
		Assert.Equal (1200f, Play.Obj ("MagazineContent").transform.localPosition.y, 1);
		Play.Do ("release");
		bar.value = 0.2f;
		Play.Do ("wait 0.1");
		Assert.Equal (0.2f, slider.value, 3);
		Assert.Equal (1920f, Play.Obj ("MagazineContent").transform.localPosition.y, 1);
		Assert.Empty (Engine.Errors);
	}

	// Job 13: the bunny costume (hat 3, back 7, wing 5, glasses 0 worn; the mask 11 from the picks 2, 0, 0); issue 23 find 1.
	[Fact]
	public void WearingTheFirstCostumeUnpixelatesAndCompletesTheMission ()
	{
		Play.Game (("hat", 3), ("back", 7), ("wing", 5), ("glasses", 0), ("neck", 0), ("colect", 3), ("colectionNum1", 2));
		Assert.Equal (51, Pixelize ());
		Assert.True (Play.Obj ("LockFly").activeSelf);
		Assert.False (Play.Obj ("BackBunny").activeSelf);

		Play.Do ("click StartDressUp", "wait 0.6");
		// Taking the neck off checks the full costume again before the mission completes: it completes once.
		Play.Do ("press neck0", "move 2 3", "release");
		Assert.Equal (11, Pref ("mask"));
		// The task bubble shows the first task's balloon; the page buttons appear.
		Assert.True (Play.Get<SpriteRenderer> ("TaskAnim").enabled);
		Assert.True (Play.Get<SpriteRenderer> ("TaskBalloon0").enabled);
		Assert.True (Play.Obj ("BackBunny").activeSelf);
		Assert.Equal (1, Pref ("bActiv"));
		Assert.Equal (51, Pixelize ());
		Play.Do ("wait 1.1");
		Assert.InRange (Pixelize (), 2, 50);
		Play.Do ("wait 0.6");
		Assert.Equal (1, Pixelize ());
		Assert.Equal (1, Pref ("pixel"));
		// The cover of page 0 opened and the page moved on.
		Assert.Equal (0f, Cover (0));
		Assert.Equal (1, Pref ("page"));
		// The fly food is unlocked at once, with its catalogue rows.
		Assert.Equal (1, Pref ("flyLock"));
		Assert.False (Play.Obj ("LockFly").activeSelf);
		Assert.Equal (0, Tasker ().numTask);

		Play.Do ("wait 0.4");
		// Mission complete: the next task, a fresh picture, pop-up 0 and the shine.
		Assert.Equal (1, Pref ("numTask"));
		Assert.Equal (51, Pixelize ());
		Assert.Equal (51, Pref ("pixel"));
		Assert.True (Play.Get<Image> ("PopUpPanel").enabled);
		Assert.True (Play.Get<SpriteRenderer> ("Metka0").enabled);
		Assert.True (Play.Get<Blick> ("Blick").up);
		Play.Do ("click MagazineButton", "wait 1.2");
		Assert.True (Play.Obj ("MagazineRow6").activeSelf);
		Play.Do ("wait 2");
		Assert.Equal (1, Pref ("numTask"));
		Assert.False (Play.Get<SpriteRenderer> ("TaskAnim").enabled);
		Assert.Empty (Engine.Errors);
	}

	// Job 13: the page buttons go back freely, forward only past a page whose costume was begun and reached.
	[Fact]
	public void PageButtonsTurnBackAndForwardOnlyToOpenedPages ()
	{
		Play.Game (("numTask", 1), ("page", 1), ("openBunny", 1), ("bActiv", 1));
		Assert.Equal (0f, Cover (0));
		Assert.True (Play.Obj ("TaskBack2").activeSelf);

		Play.Do ("click BackBunny2", "wait 0.6");
		Assert.Equal (1f, Cover (0));
		Assert.Equal (0, Pref ("page"));
		Assert.False (Play.Obj ("TaskBack2").activeSelf);

		Play.Do ("click BackBunny", "wait 0.6");
		Assert.Equal (0f, Cover (0));
		Assert.Equal (1, Pref ("page"));
		Assert.True (Play.Obj ("TaskBack2").activeSelf);

		// Page 1 is the zombie's, not begun: the forward swipe ends at once.
		Play.Do ("click BackBunny", "wait 0.6");
		Assert.Equal (1f, Cover (1));
		Assert.Equal (1, Tasker ().page);
		Assert.Empty (Engine.Errors);
	}

	// Job 13: an item of the task taken off gives its ten steps back and clears its flag.
	[Fact]
	public void TakingACountedItemOffGivesItsStepsBack ()
	{
		Play.Game (("hat", 3), ("b0", 1), ("pixel", 41), ("openBunny", 1));
		Assert.Equal (41, Pixelize ());
		Play.Do ("press hat3", "move 2 3", "release", "wait 0.6");
		Assert.Equal (-1, Pref ("hat"));
		Assert.Equal (0, Pref ("b0"));
		Assert.Equal (51, Pixelize ());
		Assert.Equal (51, Pref ("pixel"));
		Assert.Empty (Engine.Errors);
	}

	// Issue 10: with numTask 9, the forward page change after an unlock rebuilds the window as 8, 9, 10.
	[Fact]
	public void NumTask9PageChangeAfterUnlockSwitchesBackgroundZeroOff ()
	{
		// The picks 3, 3, 3 put on hat 7, the gentleman's first item; page 0 shows backgrounds 0 and 1.
		Play.Game (("numTask", 9), ("openBunny", 1), ("colect", 3), ("colectionNum1", 3), ("colectionNum2", 3),
			("colectionNum3", 3));
		Assert.True (Play.Obj ("TaskBack0").activeSelf);
		Play.Do ("click StartDressUp", "wait 1.2");
		Assert.Equal (1, Pref ("page"));
		Assert.False (Play.Obj ("TaskBack0").activeSelf);
		Assert.True (Play.Obj ("TaskBack8").activeSelf && Play.Obj ("TaskBack9").activeSelf && Play.Obj ("TaskBack10").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// Issue 15: the pirate's five items and mask 10 counted at once: all six chains end before MissionComplect.
	[Fact]
	public void ItemsAndMaskCountedTogetherEndBeforeTheNextTask ()
	{
		// The picks 1, 3, 2 put on mask 10.
		Play.Game (("numTask", 3), ("page", 3), ("flyLock", 1), ("hat", 9), ("eye", 1), ("back", 20), ("wing", 20),
			("tail", 1), ("colect", 3), ("colectionNum1", 1), ("colectionNum2", 3), ("colectionNum3", 2));
		Play.Do ("click StartDressUp", "wait 0.9");
		Assert.Equal (10, Pref ("mask"));
		Assert.Equal (51, Pixelize ());
		Play.Do ("wait 1.1");
		Assert.Equal (1, Pixelize ());
		Assert.Equal (1, Pref ("dragon"));
		Play.Do ("wait 1");
		Assert.Equal (4, Pref ("numTask"));
		Assert.Equal (4, Pref ("page"));
		Play.Do ("wait 2");
		Assert.Equal (51, Pixelize ());
		Assert.Equal (51, Pref ("pixel"));
		Assert.Empty (Engine.Errors);
	}

	static int Pref (string key) { return Play.Pref (key); }

	static int Step () { return Play.Get<TutorController> ("Tutor").stepsTutor; }

	/// Quick taps until the duck is inflated, then the click that pops it; the duck walks back in.
	static void Pop ()
	{
		for (int i = 0; i < 7; i++)
			Play.Do ("click Tap", "wait 0.1");
		Play.Do ("click duck", "wait 3");
	}

	// Job 14
	[Fact]
	public void TutorialRunsFromTapToMaskAndIsSaved ()
	{
		Play.Load ("Game");
		Assert.Equal (0, Step ());
		Assert.True (Play.Obj ("HandTap").activeSelf);
		Assert.False (Play.Obj ("ShopOpen").activeSelf);
		Assert.False (Play.Get<Image> ("MagazineButton").enabled);
		Play.Do ("click MagazineButton");
		Assert.False (Play.Obj ("Magazine").activeSelf);

		Pop ();
		Assert.Equal (8, Pref ("maney"));
		Assert.Equal (1, Step ());
		Assert.True (Play.Obj ("ShopOpen").activeSelf);

		Play.Do ("click ShopOpen", "wait 2");
		Assert.Equal (2, Step ());
		Assert.True (Play.Obj ("HandDrag").activeSelf);
		Assert.False (Play.Get<Button> ("SectionsMany").interactable);

		for (int i = 0; i < 3; i++)
			Play.Do ("press ShopWorm", "move 0.85 0.8", "wait 0.1", "release", "wait 1");
		Assert.Equal (3, Pref ("colect"));
		// The tutorial's food is free.
		Assert.Equal (8, Pref ("maney"));
		Play.Do ("click StartDressUp", "wait 1");
		Assert.Equal (3, Step ());
		Assert.Equal (0, Pref ("hat"));
		Assert.True (Play.Get<Image> ("MagazineButton").enabled);

		Play.Do ("click MagazineButton", "wait 2", "click MagazineButton", "wait 2");
		Assert.True (Play.Get<TutorController> ("Tutor").hat);
		Play.Do ("press hat0", "move 1.5 2.5", "release", "wait 0.5");
		Assert.Equal (4, Step ());
		Assert.Equal (-1, Pref ("hat"));

		Play.Do ("click MaskBody", "wait 0.5");
		Assert.Equal (5, Step ());
		Assert.Equal (5, Pref ("stepsTutor"));
		Assert.False (Play.Obj ("HandTap").activeSelf || Play.Obj ("HandDrag").activeSelf);
		Assert.True (Play.Get<Button> ("SectionsMany").interactable);
		Assert.True (Play.Obj ("ShopOpen").activeSelf && Play.Obj ("ShopClose").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// Job 14: until the tutorial is saved as finished, each start wipes the saves.
	[Fact]
	public void UnfinishedTutorialWipesTheSavesAtStart ()
	{
		Play.Load ("Game", ("maney", 50), ("stepsTutor", 4));
		Assert.NotEqual (50, Pref ("maney"));
		Assert.Equal ("7", Play.Get<TextMesh> ("BallonCount").text);

		Play.Load ("Game", ("maney", 50), ("stepsTutor", 5));
		Assert.Equal (50, Pref ("maney"));
		Assert.Equal (5, Step ());
		Assert.Empty (Engine.Errors);
	}
}
