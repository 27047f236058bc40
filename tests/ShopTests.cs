using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// The shop side of "Game" (JOBS.md 4 to 11 and 15), driven through the player's scene and commands.
public class ShopTests
{
	static Vector3 Pos (string name) { return Play.Obj (name).transform.position; }

	static Vector3 Local (string name) { return Play.Obj (name).transform.localPosition; }

	static string F (float v) { return v.ToString ("0.###", CultureInfo.InvariantCulture); }

	/// Press on an object, move the held pointer to (x, y), hold a moment, let go.
	static void Drag (string name, float x, float y)
	{
		Play.Do ("press " + name, "move " + F (x) + " " + F (y), "wait 0.1", "release");
	}

	/// Drags a shop food (or a creature) onto the duck's mouth.
	static void Feed (string name)
	{
		Vector3 m = Pos ("Mouth");
		Drag (name, m.x, m.y);
		Play.Do ("wait 0.8");
	}

	static void OpenShop ()
	{
		Play.Do ("click ShopOpen", "wait 1");
	}

	static float Alpha (string name) { return Play.Get<SpriteRenderer> (name).color.a; }

	static bool Shown (string name) { return Play.Get<SpriteRenderer> (name).enabled; }

	// Job 4
	[Fact]
	public void ShopButtonSlidesPanelUpAndDown ()
	{
		Play.Game ();
		float closed = Pos ("ShopPanel").y;
		OpenShop ();
		Assert.Equal (closed + 2.4f, Pos ("ShopPanel").y, 3);
		Assert.True (Play.Obj ("ShopClose").activeSelf);
		Assert.False (Play.Obj ("ShopOpen").activeSelf);
		Assert.Equal (0, Play.Get<Image> ("Tap").fillAmount);
		Play.Do ("click ShopClose", "wait 1");
		Assert.Equal (closed, Pos ("ShopPanel").y, 3);
		Assert.True (Play.Obj ("ShopOpen").activeSelf);
		Assert.Equal (1, Play.Get<Image> ("Tap").fillAmount);
		Assert.Empty (Engine.Errors);
	}

	// Job 5
	[Fact]
	public void SectionTabsArrowsAndMoreFoodMoveTheShop ()
	{
		Play.Game ();
		OpenShop ();
		Play.Do ("click SectionsMany", "wait 1.5");
		Assert.Equal (-900, Local ("SectionsStrip").x, 1);
		Assert.False (Play.Get<Image> ("ArrowRight").enabled);
		Play.Do ("click SectionsOptions", "wait 1.5");
		Assert.Equal (-1500, Local ("SectionsStrip").x, 1);
		Play.Do ("click SectionsFood", "wait 1.5");
		Assert.Equal (0, Local ("SectionsStrip").x, 1);
		Assert.True (Play.Get<Image> ("ArrowRight").enabled);
		Play.Do ("click ArrowRight", "wait 1.5");
		Assert.Equal (-145, Local ("FoodContent").x, 1);
		Play.Do ("click ArrowLeft", "wait 1.5");
		Assert.Equal (145, Local ("FoodContent").x, 1);
		Play.Do ("click MoreFood");
		Assert.True (Play.Obj ("MoreFoodPanel").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// Issue 9: the swipe moves the sections and the release returns them to the chosen one.
	[Fact]
	public void SwipeMovesSectionsAndReleaseReturnsToChosenOne ()
	{
		Play.Game ();
		OpenShop ();
		// The food page, chosen and settled (on the other pages Sections keeps pulling the strip back on its own).
		Play.Do ("click SectionsFood", "wait 2");
		Vector3 at = Pos ("TriggerSvaip");
		Play.Do ("press TriggerSvaip", "move " + F (at.x - 2) + " " + F (at.y));
		Assert.True (Local ("SectionsStrip").x < -20);
		Play.Do ("release", "wait 1.5");
		Assert.Equal (0, Local ("SectionsStrip").x, 1);
		Assert.Empty (Engine.Errors);
	}

	// Job 6
	[Fact]
	public void ShopWormDroppedHighSpawnsAndCosts2 ()
	{
		Play.Game (("maney", 100));
		OpenShop ();
		Vector3 shelf = Local ("ShopWorm");
		Drag ("ShopWorm", -2, 0);
		Play.Do ("wait 0.5");
		Assert.Equal ("worm", Play.Obj ("worm(Clone)").tag);
		Assert.Equal (98, Play.Pref ("maney"));
		Assert.Equal ("98", Play.Get<TextMesh> ("BallonCount").text);
		Assert.Equal (shelf, Local ("ShopWorm"));
		Assert.Empty (Engine.Errors);
	}

	// Job 6: what the balance and the unlocks allow.
	[Fact]
	public void ShopFoodFollowsBalanceAndUnlocks ()
	{
		Play.Game (("maney", 12));
		OpenShop ();
		Assert.Equal (1, Alpha ("ShopBug"));
		Assert.Equal (0.5f, Alpha ("ShopSpider"));
		// The fly waits for its unlock, whatever the balance.
		Assert.Equal (0.5f, Alpha ("ShopFly"));
		// Dropped low, the bug goes back free.
		Drag ("ShopBug", Pos ("ShopBug").x, Pos ("ShopBug").y + 1);
		Play.Do ("wait 0.5");
		Assert.Equal (12, Play.Pref ("maney"));
		Assert.Null (Engine.FindAny ("bug(Clone)"));
		// Bought: 10 gone, and the shop fades what 2 balloons no longer pay for.
		Drag ("ShopBug", -2, 0);
		Play.Do ("wait 0.5");
		Assert.Equal (2, Play.Pref ("maney"));
		Assert.NotNull (Engine.FindAny ("bug(Clone)"));
		Assert.Equal (0.5f, Alpha ("ShopBug"));
		Assert.Equal (1, Alpha ("ShopWorm"));
		// Too few balloons: the spider does not leave the shelf and nothing is charged.
		Drag ("ShopSpider", -2, 0);
		Play.Do ("wait 0.5");
		Assert.Equal (2, Play.Pref ("maney"));
		Assert.Null (Engine.FindAny ("spider(Clone)"));
		Assert.Empty (Engine.Errors);
	}

	// Job 6 (dropped on the mouth) and job 7: a food in the mouth fills the next slot with a heart; the slot pulses.
	[Fact]
	public void FoodOnMouthFillsSlotWithHeart ()
	{
		Play.Game (("maney", 100));
		OpenShop ();
		Vector3 m = Pos ("Mouth");
		Play.Do ("press ShopSpider", "move " + F (m.x) + " " + F (m.y), "release");
		List<float> pulse = new List<float> { Play.Obj ("Colect1").transform.localScale.x };
		for (int i = 0; i < 25; i++) {
			Play.Do ("wait 0.0167");
			pulse.Add (Play.Obj ("Colect1").transform.localScale.x);
		}
		Assert.InRange (pulse [0], 110, 190);
		Assert.Contains (200f, pulse);
		Assert.Equal (100, pulse [25]);
		Assert.Equal ("colect2", Play.Get<SpriteRenderer> ("Colect1").sprite.name);
		Assert.Equal (1, Play.Pref ("colect"));
		Assert.Equal (2, Play.Pref ("colectionNum1"));
		// Lifted off the shelf on its way, it is paid for too.
		Assert.Equal (85, Play.Pref ("maney"));
		Assert.Null (Play.Obj ("spider(Clone)"));
		Play.Do ("wait 0.2");
		Assert.True (Shown ("Heart"));
		Assert.Empty (Engine.Errors);
	}

	// Job 7: a creature dragged into the mouth.
	[Fact]
	public void WormDraggedIntoMouthFillsSlot ()
	{
		Play.Game (("maney", 100));
		OpenShop ();
		Drag ("ShopWorm", -2, 0);
		Play.Do ("wait 2");
		Feed ("worm(Clone)");
		Assert.Null (Engine.FindAny ("worm(Clone)"));
		Assert.Equal ("colect0", Play.Get<SpriteRenderer> ("Colect1").sprite.name);
		Assert.Equal (1, Play.Pref ("colect"));
		Assert.True (Shown ("Heart"));
		Assert.Empty (Engine.Errors);
	}

	// Job 7: with three slots full the duck spits the food out and the slots stay as they are.
	[Fact]
	public void FullCollectionSpitsInsteadOfFilling ()
	{
		Play.Game (("maney", 100), ("colect", 3), ("colectionNum1", 1), ("colectionNum2", 1), ("colectionNum3", 1));
		Assert.True (Play.Obj ("StartDressUp").activeSelf);
		Drag ("ShopWorm", -2, 0);
		Play.Do ("wait 2");
		Feed ("worm(Clone)");
		Assert.Null (Engine.FindAny ("worm(Clone)"));
		Assert.False (Shown ("Heart"));
		Play.Do ("wait 0.5");
		Assert.True (Shown ("KakashkaMouth"));
		Assert.Equal (3, Play.Pref ("colect"));
		Assert.Equal ("colect1", Play.Get<SpriteRenderer> ("Colect3").sprite.name);
		Assert.Empty (Engine.Errors);
	}

	// Job 8
	[Fact]
	public void ThreeWormsAndDressButtonPutOnHatAndUnlockPage ()
	{
		Play.Game (("maney", 100));
		OpenShop ();
		Feed ("ShopWorm");
		Feed ("ShopWorm");
		Feed ("ShopWorm");
		Assert.False (Play.Obj ("Tap").activeSelf);
		Assert.True (Play.Obj ("StartDressUp").activeSelf);
		Play.Do ("wait 1", "click StartDressUp", "wait 1");
		Assert.True (Shown ("hat0"));
		Assert.Equal (0, Play.Pref ("hat"));
		Assert.Equal (1, Play.Pref ("Content0"));
		Assert.Equal (0, Play.Pref ("colect"));
		Assert.Equal ("unit", Play.Get<SpriteRenderer> ("Colect1").sprite.name);
		Assert.True (Play.Obj ("Tap").activeSelf);
		Play.Do ("load Game", "wait 1");
		Assert.True (Shown ("hat0"));
		Assert.True (Play.Obj ("Content0Costume").activeSelf);
		Assert.False (Play.Obj ("Content1Costume").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// Job 9: a short tap shows the task bubble, a short drag puts the hat back, a long one takes it off.
	[Fact]
	public void DraggingHatAwayTakesItOff ()
	{
		Play.Game (("hat", 3));
		Play.Do ("wait 1");
		Assert.True (Shown ("hat3"));
		Assert.False (Shown ("hair"));
		Play.Do ("click hat3");
		Assert.True (Shown ("TaskAnim"));
		Vector3 h = Pos ("hat3");
		Drag ("hat3", h.x + 0.5f, h.y);
		Assert.True (Shown ("hat3"));
		Assert.Equal (h, Pos ("hat3"));
		Drag ("hat3", h.x + 2, h.y + 2);
		Assert.False (Shown ("hat3"));
		Assert.True (Shown ("hair"));
		Assert.Equal (-1, Play.Pref ("hat"));
		Assert.True (Play.Get<Animator> ("cloudsitHat").enabled);
		Play.Do ("wait 1.2");
		Assert.Equal (h, Pos ("hat3"));
		Assert.Empty (Engine.Errors);
	}

	// Job 10: a short drag keeps the mask's colour, a long one paints it white and clears it.
	[Fact]
	public void DraggingMaskOffBodyRemovesIt ()
	{
		Play.Game (("mask", 5));
		Play.Do ("wait 1");
		Assert.Equal ("maskColor5", Play.Get<SpriteRenderer> ("MaskPart0").sprite.name);
		Vector3 b = Pos ("MaskBody");
		Drag ("MaskBody", b.x + 0.5f, b.y);
		Assert.Equal ("maskColor5", Play.Get<SpriteRenderer> ("MaskPart0").sprite.name);
		Assert.Equal (5, Play.Pref ("mask"));
		Drag ("MaskBody", b.x + 2, b.y + 1);
		Assert.Equal ("maskWhite", Play.Get<SpriteRenderer> ("MaskPart0").sprite.name);
		Assert.Equal ("maskWhite", Play.Get<SpriteRenderer> ("MaskPart1").sprite.name);
		Assert.Equal (-1, Play.Pref ("mask"));
		Play.Do ("wait 0.1");
		Assert.Null (Engine.FindAny ("PaintBucket(Clone)"));
		Assert.Empty (Engine.Errors);
	}

	// Job 11: the reset pop-up; No keeps the outfit and while it is open nothing can be dragged; Yes undresses.
	[Fact]
	public void ResetPopUpNoKeepsOutfitYesUndresses ()
	{
		Play.Game (("hat", 3), ("mask", 5), ("mutantNum", 2));
		OpenShop ();
		Play.Do ("click SectionsOptions", "wait 1", "click OpenPopUpPanel3");
		Assert.True (Play.Get<Image> ("PopUpPanel").enabled);
		Assert.True (Shown ("Metka3"));
		Assert.True (Play.Obj ("ButtonYes").activeSelf);
		Vector3 h = Pos ("hat3");
		Drag ("hat3", h.x + 2, h.y + 2);
		Assert.True (Shown ("hat3"));
		Play.Do ("click ButtonNo");
		Assert.False (Play.Get<Image> ("PopUpPanel").enabled);
		Assert.False (Play.Obj ("ButtonYes").activeSelf);
		Assert.Equal (3, Play.Pref ("hat"));
		Play.Do ("click OpenPopUpPanel3", "click ButtonYes");
		Assert.False (Play.Get<Image> ("PopUpPanel").enabled);
		Assert.False (Shown ("hat3"));
		Assert.Equal ("maskWhite", Play.Get<SpriteRenderer> ("MaskPart0").sprite.name);
		Assert.Equal (-1, Play.Pref ("hat"));
		Assert.Equal (-1, Play.Pref ("mask"));
		Assert.Equal (0, Play.Pref ("mutantNum"));
		Assert.Empty (Engine.Errors);
	}

	// Job 11: Yes on the quit pop-up ends the program; a mission pop-up closes with OK.
	[Fact]
	public void QuitPopUpYesEndsProgram ()
	{
		Play.Game ();
		OpenShop ();
		Play.Do ("click SectionsOptions", "wait 1", "click OpenPopUpPanel0");
		Assert.True (Play.Obj ("ButtonOk").activeSelf);
		Assert.False (Play.Obj ("ButtonNo").activeSelf);
		Play.Do ("click ButtonOk");
		Assert.False (Play.Get<Image> ("PopUpPanel").enabled);
		Assert.False (Engine.QuitRequested);
		Play.Do ("click OpenPopUpPanel2", "click ButtonYes");
		Assert.True (Engine.QuitRequested);
		Assert.Empty (Engine.Errors);
	}

	// Issue 11: a reset after the bunny's mask was worn gives its pixelation steps back.
	[Fact]
	public void ResetAfterTaskMaskGivesPixelationBack ()
	{
		Play.Game (("mask", 11), ("b4", 1), ("pixel", 41));
		OpenShop ();
		Assert.Equal (41, Play.Get<SimplePixelizer> ("TaskPicture").pixelize);
		Play.Do ("click SectionsOptions", "wait 1", "click OpenPopUpPanel3", "click ButtonYes", "wait 1");
		Assert.Equal (51, Play.Get<SimplePixelizer> ("TaskPicture").pixelize);
		Assert.Equal (51, Play.Pref ("pixel"));
		Assert.Equal (0, Play.Pref ("b4"));
		Assert.Empty (Engine.Errors);
	}

	// Job 15: six taps in a row without a big inflation give the duck hat; 33 taps on the body give the eye.
	[Fact]
	public void TapStreaksReachSecretItems ()
	{
		Play.Game ();
		for (int i = 0; i < 6; i++) {
			Assert.False (Shown ("hat27"));
			Play.Do ("click Tap", "wait 0.6");
		}
		Assert.True (Shown ("hat27"));
		Assert.Equal (27, Play.Pref ("hat"));
		for (int i = 0; i < 33; i++) {
			Assert.False (Shown ("eye5"));
			Play.Do ("click MaskBody");
		}
		Assert.True (Shown ("eye5"));
		Assert.Equal (5, Play.Pref ("eye"));
		Assert.Empty (Engine.Errors);
	}

	// Job 15: a pop breaks the body-tap streak, so the count starts again.
	[Fact]
	public void PopBreaksBodyTapStreak ()
	{
		Play.Game ();
		for (int i = 0; i < 32; i++)
			Play.Do ("click MaskBody");
		for (int i = 0; i < 7; i++)
			Play.Do ("click Tap", "wait 0.1");
		Play.Do ("wait 0.3", "click duck", "wait 3");
		Assert.Equal (8, Play.Pref ("maney"));
		Play.Do ("click MaskBody");
		Assert.False (Shown ("eye5"));
		Assert.Empty (Engine.Errors);
	}
}
