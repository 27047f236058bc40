using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

/// JOBS.md jobs 1-3 and 16-25, through the player's scenes and commands.
public class GameTests
{
	/// Runs player commands that print nothing (a click on an inactive object would print, and fail here).
	static void Run (params string[] lines)
	{
		Assert.Equal ("", Play.Do (lines));
	}

	/// Seven quick taps, one every 0.1 s (the tap debounce), fill the duck past 0.9.
	static void Inflate ()
	{
		for (int i = 0; i < 7; i++)
			Run ("click Tap", "wait 0.1");
	}

	static string Counter ()
	{
		return Play.Get<TextMesh> ("BallonCount").text;
	}

	/// Waits whole seconds until done, at most max seconds.
	static void WaitUntil (Func<bool> done, int max)
	{
		for (int i = 0; i < max && !done (); i++)
			Run ("wait 1");
		Assert.True (done ());
	}

	/// The held pointer to the named object's position.
	static void MoveTo (string name)
	{
		Vector3 p = Play.Obj (name).transform.position;
		Run (string.Format (CultureInfo.InvariantCulture, "move {0} {1}", p.x, p.y));
	}

	/// Seeds Random so that the next pop's CreatEgg roll gives egg n (0: no egg), by CreatEgg's bands.
	static void RollEgg (int n)
	{
		int[,] bands = { { 204, 999 }, { 0, 50 }, { 100, 110 }, { 150, 155 }, { 170, 180 }, { 201, 203 } };
		for (int seed = 0; ; seed++) {
			UnityEngine.Random.InitState (seed);
			int r = UnityEngine.Random.Range (0, 1000);
			if (r >= bands [n, 0] && r <= bands [n, 1]) {
				UnityEngine.Random.InitState (seed);
				return;
			}
		}
	}

	/// Inflates the duck and pops it with a click on it, the egg roll fixed to egg n.
	static void InflateAndPop (int egg)
	{
		Inflate ();
		RollEgg (egg);
		Run ("press duck", "release");
	}

	// ---- Job 1: start ----

	[Fact]
	public void LoadingHandsOnToStartThenGame ()
	{
		Play.Load ("Loading");
		Run ("wait 5.7");
		Assert.Equal ("Loading", Engine.CurrentScene);
		Run ("wait 0.3");
		Assert.Equal ("Start", Engine.CurrentScene);
		Assert.NotEqual (0f, Play.Obj ("LoadImg").transform.eulerAngles.z);
		Run ("wait 3");
		Assert.Equal ("Game", Engine.CurrentScene);
		Assert.Equal (7, Play.Get<Game> ("Game").killDuck);
		Assert.Equal ("7", Counter ());
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void StartRestoresSavesOnlyOnceTutorialIsFinished ()
	{
		var saves = new[] { ("maney", 42), ("musicOffOn", 1), ("mutantNum", 2), ("colect", 2), ("colectionNum1", 3),
			("colectionNum2", 4), ("hat", 3), ("mask", 5), ("flyLock", 1) };
		Play.Load ("Game", saves);
		Assert.Equal ("7", Counter ());
		Assert.Equal (-99, Play.Pref ("maney"));
		Assert.True (Play.Obj ("MusicProject").activeSelf);
		Assert.True (Play.Obj ("HandTap").activeSelf);

		Play.Game (saves);
		Assert.Equal ("42", Counter ());
		Assert.False (Play.Obj ("MusicProject").activeSelf);
		Assert.Equal ("musicOff", Play.Get<Image> ("MusicButton").sprite.name);
		Assert.Equal ("slonMouth0", Play.Get<Dress> ("Mouth stund").sStunDress [0].name);
		Assert.Equal ("colect3", Play.Get<SpriteRenderer> ("Colect1").sprite.name);
		Assert.Equal ("colect4", Play.Get<SpriteRenderer> ("Colect2").sprite.name);
		Assert.True (Play.Get<SpriteRenderer> ("hat3").enabled);
		Assert.Equal ("maskColor5", Play.Get<SpriteRenderer> ("MaskPart0").sprite.name);
		Assert.False (Play.Obj ("LockFly").activeSelf);
		Assert.False (Play.Obj ("HandTap").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 2: inflate and pop ----

	[Fact]
	public void TapInflatesAndClickPops ()
	{
		Play.Game (("mask", 11));
		Inflate ();
		Game game = Play.Get<Game> ("Game");
		Assert.True (game.inflated);
		Assert.False (Play.Get<Button> ("Tap").interactable);
		Assert.StartsWith ("duckBallon", Play.Get<SpriteRenderer> ("duck").sprite.name);

		RollEgg (0);
		Run ("press duck");
		Assert.Equal (8, Play.Pref ("maney"));
		Assert.Equal ("8", Counter ());
		Assert.False (game.inflated);
		// Issue 8: the counter pulses 110, 120 ... 200 ... 100, a step a frame.
		Transform panel = Play.Obj ("BallonPanel").transform;
		string pulse = "" + panel.localScale.x;
		for (int i = 0; i < 19; i++) {
			Run ("wait 0.017");
			pulse += " " + panel.localScale.x;
		}
		Assert.Equal ("110 120 130 140 150 160 170 180 190 200 190 180 170 160 150 140 130 120 110 100", pulse);
		Run ("release");

		// The duck walks back in from the left and can be tapped again.
		Assert.InRange (Play.Obj ("duck").transform.position.x, -6f, -4f);
		Run ("wait 2");
		Assert.Equal (-0.25f, Play.Obj ("duck").transform.position.x, 3);
		// Issue 18: the worn mask, beside the body, came back with it.
		Assert.Equal (Play.Obj ("body").transform.position, Play.Obj ("MaskBody").transform.position);
		Assert.False (game.move);
		Assert.True (Play.Get<Button> ("Tap").interactable);
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void TapIsDebouncedAndDrainsAway ()
	{
		Play.Game ();
		Game game = Play.Get<Game> ("Game");
		// A second tap within 0.1 s of the first is ignored.
		Run ("click Tap", "click Tap");
		Assert.InRange (game.puting, 0.15f, 0.17f);
		// One tap drains at 1/3 a second: the duck stands again.
		Run ("wait 1");
		Assert.False (game.inflate);
		Assert.StartsWith ("duckStand", Play.Get<SpriteRenderer> ("duck").sprite.name);
		Assert.Equal (-99, Play.Pref ("maney"));
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void OnlyAClickOnTheDuckOrSpacePops ()
	{
		Play.Game ();
		Inflate ();
		// A press away from the duck does not pop it.
		Run ("press MusicButton", "release");
		Assert.True (Play.Get<Game> ("Game").inflated);
		Assert.Equal ("7", Counter ());
		RollEgg (0);
		Run ("key Space");
		Assert.False (Play.Get<Game> ("Game").inflated);
		Assert.Equal ("8", Counter ());
		Assert.Equal (8, Play.Pref ("maney"));
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 3: music ----

	[Fact]
	public void MusicTogglesAndIsRemembered ()
	{
		Play.Game ();
		Run ("click MusicButton");
		Assert.False (Play.Obj ("MusicProject").activeSelf);
		Assert.Equal ("musicOff", Play.Get<Image> ("MusicButton").sprite.name);
		Assert.Equal (1, Play.Pref ("musicOffOn"));
		Assert.False (Play.Get<AudioSource> ("MusicProject").isPlaying);

		// A later run (the tutorial finished, stepsTutor 5 saved) reads it again.
		Run ("load Game");
		Assert.False (Play.Obj ("MusicProject").activeSelf);
		Assert.Equal ("musicOff", Play.Get<Image> ("MusicButton").sprite.name);

		Run ("click MusicButton");
		Assert.True (Play.Obj ("MusicProject").activeSelf);
		Assert.Equal ("musicOn", Play.Get<Image> ("MusicButton").sprite.name);
		Assert.Equal (0, Play.Pref ("musicOffOn"));
		Assert.True (Play.Get<AudioSource> ("MusicProject").isPlaying);
		Assert.True (Play.Get<AudioSource> ("buttonSnd").isPlaying);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 16: eggs ----

	[Fact]
	public void TappedEggGivesBalloons ()
	{
		Play.Game ();
		Inflate ();
		RollEgg (1);
		// Issue 18: the egg takes a click in the frame after the pop that made it.
		Run ("key Space", "click Egg1(Clone)", "wait 0.3");
		// The duck waits for the egg.
		Assert.Equal (-6f, Play.Obj ("duck").transform.position.x, 3);
		Run ("wait 0.3");
		Assert.Null (Play.Obj ("Egg1(Clone)"));
		Assert.Equal (11, Play.Pref ("maney"));
		Assert.Equal ("11", Counter ());
		Assert.NotNull (Play.Obj ("num3(Clone)"));
		Run ("wait 3");
		Assert.Equal (-0.25f, Play.Obj ("duck").transform.position.x, 3);
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void UntappedEggBurstsOnLandingAndFoodEggSpawnsFood ()
	{
		Play.Game ();
		InflateAndPop (2);
		Run ("wait 1");
		Assert.NotNull (Play.Obj ("Egg2(Clone)"));
		Run ("wait 1");
		Assert.Null (Play.Obj ("Egg2(Clone)"));
		Assert.Equal (8, Play.Pref ("maney"));
		Assert.False (Play.Get<CreatEgg> ("CreatEgg").noMove);

		Run ("wait 2");
		InflateAndPop (4);
		Run ("click Egg4(Clone)", "wait 0.6");
		Assert.Null (Play.Obj ("Egg4(Clone)"));
		Assert.True (Play.Obj ("worm(Clone)") != null || Play.Obj ("bug(Clone)") != null || Play.Obj ("spider(Clone)") != null);
		Assert.Equal (9, Play.Pref ("maney"));
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 17: creatures ----

	[Fact]
	public void WormAppearsFallsCrawlsAndCanBeDragged ()
	{
		Play.Game ();
		WaitUntil (() => Play.Obj ("worm(Clone)") != null, 30);
		Run ("wait 2");
		Transform worm = Play.Obj ("worm(Clone)").transform;
		Assert.InRange (worm.position.y, -3.75f, -3.65f);
		float x = worm.position.x;
		Run ("wait 2");
		Assert.InRange (x - worm.position.x, 0.95f, 1.05f);

		Run ("press worm(Clone)", "move -3 1");
		Assert.Equal (-3f, worm.position.x, 1);
		Assert.Equal (1f, worm.position.y, 1);
		Run ("release", "wait 2");
		Assert.NotNull (Play.Obj ("worm(Clone)"));
		Assert.InRange (worm.position.y, -3.75f, -3.65f);
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void ShopSpiderHangsAndClimbsAwayAndFlyRoams ()
	{
		Play.Game (("maney", 100), ("flyLock", 1));
		Run ("press ShopSpider", "move 0 2", "release");
		Assert.Equal (85, Play.Pref ("maney"));
		Transform spider = Play.Obj ("spider(Clone)").transform;
		Vector3 hung = spider.position;
		Run ("press ShopFly", "move 1 2", "release");
		Assert.Equal (65, Play.Pref ("maney"));
		Transform fly = Play.Obj ("fly(Clone)").transform;
		Vector3 start = fly.position;

		// The thread shortens: the spider rises straight up toward y 8.
		Run ("wait 3");
		Assert.Equal (hung.x, spider.position.x);
		Assert.InRange (spider.position.y, hung.y + 0.5f, 7.5f);
		Assert.NotEqual (start, fly.position);
		Assert.InRange (fly.position.x, -5f, 5f);
		Assert.InRange (fly.position.y, -6f, 6f);
		WaitUntil (() => Play.Obj ("spider(Clone)") == null, 40);
		Assert.Equal (0, Play.Get<SecretContentController> ("SecretContent").spiderOnPole);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 18: mutation ----

	[Fact]
	public void FeedingTheMutationChangesTheDuckAndIsRemembered ()
	{
		Play.Game ();
		InflateAndPop (5);
		Run ("click Egg5(Clone)", "wait 3");
		Assert.NotNull (Play.Obj ("mutation(Clone)"));

		Run ("press mutation(Clone)");
		MoveTo ("Mouth");
		Run ("wait 0.05", "release", "wait 1.2");
		Assert.Null (Play.Obj ("mutation(Clone)"));
		Assert.True (Play.Get<Animator> ("clouds").enabled);
		// Mouths 1-4 (dog, elephant, pig, robot) are saved as mutantNum; the chicken (5) changes the feet.
		string[] mouths = { "duckMouth0", "dogMouth0", "slonMouth0", "svinMouth0", "roboMouth0" };
		bool chicken = Play.Pref ("mutantNumFoot") == 1;
		Assert.True (chicken || Play.Pref ("mutantNum") >= 1);
		string part = chicken ? "foot1" : "Mouth stund";
		string sprite = chicken ? "kuricaFoot0" : mouths [Play.Pref ("mutantNum")];
		Assert.Equal (sprite, Play.Get<Dress> (part).sStunDress [0].name);

		Run ("load Game");
		Assert.Equal (sprite, Play.Get<Dress> (part).sStunDress [0].name);
		Assert.Empty (Engine.Errors);
	}

	// Issue 16: a released mutation lands and crawls left; dragged off the land it stops until it lands again.
	[Fact]
	public void MutationLandsAndCrawls ()
	{
		Play.Game ();
		InflateAndPop (5);
		Run ("click Egg5(Clone)", "wait 3");
		Transform mutation = Play.Obj ("mutation(Clone)").transform;
		float x = mutation.position.x;
		Run ("wait 2");
		Assert.InRange (x - mutation.position.x, 0.95f, 1.05f);

		Run ("press mutation(Clone)", "move 2 3", "wait 1");
		Assert.Equal (2f, mutation.position.x, 1);
		Run ("release", "wait 2");
		Assert.InRange (mutation.position.y, -4.5f, -2f);
		Assert.InRange (mutation.position.x, 1f, 1.95f);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 19: droppings ----

	[Fact]
	public void LongInflationLeavesADroppingSpatOutAsAHat ()
	{
		Play.Game ();
		for (int i = 0; i < 5; i++)
			Run ("click Tap", "wait 0.1");
		Run ("wait 4");
		Assert.False (Play.Obj ("Kakashka").activeSelf);
		Assert.Equal (new Vector3 (-2.3f, -1.7f, 0), Play.Obj ("kakashka(Clone)").transform.position);

		Run ("press kakashka(Clone)");
		MoveTo ("Mouth");
		Run ("wait 0.05", "release", "wait 0.1");
		Assert.Null (Play.Obj ("kakashka(Clone)"));
		Run ("wait 1.2");
		// The spit shows, then its clip hides it (KakashkaMouth.Offanim).
		Assert.True (Play.Get<SpriteRenderer> ("KakashkaMouth").enabled);
		Run ("wait 0.5");
		Assert.False (Play.Get<SpriteRenderer> ("KakashkaMouth").enabled);
		Assert.True (Play.Get<SpriteRenderer> ("kakaHat").enabled);
		Assert.Equal (23, Play.Pref ("hat"));
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void ShortInflationLeavesNoDroppingAndTheFifthCrowns ()
	{
		// Droppings count while the dropping hat (hat 23) is worn.
		Play.Game (("kaka", 4), ("hat", 23));
		Run ("click Tap", "wait 3");
		Assert.False (Play.Obj ("Kakashka").activeSelf);
		Assert.Null (Play.Obj ("kakashka(Clone)"));

		for (int i = 0; i < 5; i++)
			Run ("click Tap", "wait 0.1");
		Run ("wait 4", "press kakashka(Clone)");
		MoveTo ("Mouth");
		Run ("wait 0.05", "release", "wait 1.5");
		Assert.Equal (5, Play.Pref ("kaka"));
		Assert.Equal ("kakahaKing0", Play.Get<Dress> ("kakaHat").sStunDress [0].name);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 20: rewarded video ----

	[Fact]
	public void VideoButtonGivesFifteenBalloonsOncePerCycle ()
	{
		Play.Game ();
		Animator slide = Play.Get<Animator> ("Reklama");
		WaitUntil (() => slide.GetBool ("move"), 240);
		Run ("click Reklama");
		Assert.Equal (22, Play.Pref ("maney"));
		Assert.Equal ("22", Counter ());
		Assert.NotNull (Play.Obj ("num15(Clone)"));
		Assert.True (Play.Get<Animator> ("clouds").enabled);
		// A second tap before the next slide-in gives nothing.
		Run ("click Reklama");
		Assert.Equal (22, Play.Pref ("maney"));
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 21: buying balloons ----

	[Fact]
	public void BuyIsRefusedUnlessTheTestApproves ()
	{
		StoreStandIn.SetPrice ("100ballons", "0,99");
		try {
			Play.Game ();
			Assert.True (string.IsNullOrEmpty (Play.Get<TextMesh> ("Price100").text));
			Run ("wait 0.1");
			Assert.Equal ("0,99", Play.Get<TextMesh> ("Price100").text);

			Run ("click Plus100", "wait 0.1");
			Assert.Equal ("7", Counter ());
			Assert.Equal (-99, Play.Pref ("maney"));

			StoreStandIn.ApproveNextPurchase = true;
			Run ("click Plus100", "wait 0.1");
			Assert.Equal ("107", Counter ());
			Assert.Equal (107, Play.Pref ("maney"));

			// The approval was for that purchase only.
			Run ("click Plus100", "wait 0.1");
			Assert.Equal (107, Play.Pref ("maney"));
			Assert.Empty (Engine.Errors);
		} finally {
			StoreStandIn.SetPrice ("100ballons", "");
		}
	}

	// ---- Job 22: share ----

	[Fact]
	public void ShareHidesCapturesHandsOnAndRestores ()
	{
		Play.Game ();
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter ();
		Console.SetOut (printed);
		try {
			Run ("click Share");
			Assert.False (Play.Obj ("MusicButton").activeSelf);
			Assert.False (Play.Obj ("Reklama").activeSelf);
			Assert.True (Play.Obj ("ShareLogo").activeSelf);
			Assert.Equal ("duckSelf0", Play.Get<SpriteRenderer> ("duck").sprite.name);
			Assert.False (Play.Get<Button> ("Share").enabled);

			Run ("wait 1.1");
		} finally {
			Console.SetOut (console);
		}
		Assert.Contains ("image 1080x1920", printed.ToString ());
		Assert.True (Play.Obj ("MusicButton").activeSelf);
		Assert.True (Play.Obj ("Reklama").activeSelf);
		Assert.False (Play.Obj ("ShareLogo").activeSelf);
		Assert.False (Play.Get<Game> ("Game").ShareActive);
		Assert.True (Play.Get<Button> ("Share").enabled);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 23: Toasty ----

	[Fact]
	public void ToastyGivesThreeBalloonsOncePerVisit ()
	{
		Play.Game ();
		Toasty right = Play.Get<Toasty> ("Toasty0"), left = Play.Get<Toasty> ("Toasty1");
		WaitUntil (() => right.gogogo || left.gogogo, 370);
		string name = right.gogogo ? "Toasty0" : "Toasty1";
		Run ("click " + name);
		Assert.Equal (10, Play.Pref ("maney"));
		Assert.Equal ("toasty3", Play.Get<Image> (name).sprite.name);
		Assert.NotNull (Play.Obj ("num3(Clone)"));
		Assert.True (Play.Get<Animator> ("cloudsClonToasty").enabled);
		Run ("click " + name);
		Assert.Equal (10, Play.Pref ("maney"));
		// It slides back out.
		Run ("wait 0.6");
		Assert.False (Play.Get<Toasty> (name).gogogo);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 24: restart ----

	[Fact]
	public void RestartWipesSavesAndReloadsGame ()
	{
		Play.Game (("maney", 50), ("musicOffOn", 1));
		Game before = Play.Get<Game> ("Game");
		Run ("click Restart", "wait 0.1");
		Assert.Equal ("Game", Engine.CurrentScene);
		Assert.NotSame (before, Play.Get<Game> ("Game"));
		Assert.Equal ("7", Counter ());
		Assert.True (Play.Obj ("MusicProject").activeSelf);
		Assert.Equal (-99, Play.Pref ("maney"));
		Assert.Equal (-99, Play.Pref ("musicOffOn"));
		Assert.Equal (-99, Play.Pref ("stepsTutor"));
		Assert.True (Play.Obj ("HandTap").activeSelf);
		Assert.Empty (Engine.Errors);
	}

	// ---- Job 25: the small movers ----

	[Fact]
	public void SmallMoversRiseTurnAndFollow ()
	{
		Play.Game ();
		Run ("wait 1");
		// 61 frames at 150 degrees a second.
		Assert.Equal (152.5f, Play.Obj ("StarShine").transform.eulerAngles.z, 1);

		// The mask follows the body while the duck inflates.
		Vector3 standing = Play.Obj ("body").transform.position;
		Run ("click Tap", "wait 0.1", "click Tap", "wait 0.1");
		Assert.NotEqual (standing, Play.Obj ("body").transform.position);
		Assert.Equal (Play.Obj ("body").transform.position, Play.Obj ("MaskBody").transform.position);

		// The pop's +1 rises a unit a second and is gone when its clip ends.
		Run ("wait 1");
		InflateAndPop (0);
		Transform plus = Play.Obj ("plusOne(Clone)").transform;
		float y = plus.position.y;
		Run ("wait 0.5");
		Assert.Equal (y + 0.5f, plus.position.y, 1);
		Run ("wait 0.6");
		Assert.Null (Play.Obj ("plusOne(Clone)"));

		// A tap on the number grows its font a point a step up to 79, then back down to 25.
		Text num = Play.Get<Text> ("ScaleNum");
		Run ("click ScaleNum", "wait 0.5");
		Assert.InRange (num.fontSize, 50, 79);
		Run ("wait 1.5");
		Assert.Equal (25, num.fontSize);
		Assert.Empty (Engine.Errors);
	}

	[Fact]
	public void ButtonsShrinkAndSlideIn ()
	{
		Play.Game (("bActiv", 1));
		Transform open = Play.Obj ("ShopOpen").transform;
		Run ("press ShopOpen");
		Assert.Equal (1.3f, open.localScale.x, 3);
		Run ("release");
		Assert.Equal (1f, open.localScale.x, 3);

		// The page buttons, once shown, slide to x -32 and 32.
		Run ("wait 1");
		Assert.InRange (((RectTransform)Play.Obj ("BackBunny2").transform).anchoredPosition.x, -33f, -31f);
		Assert.InRange (((RectTransform)Play.Obj ("BackBunny").transform).anchoredPosition.x, 31f, 33f);

		// No press feedback while the duck waits to be popped.
		Inflate ();
		Run ("press ShopOpen");
		Assert.Equal (1f, open.localScale.x, 3);
		Run ("release");
		Assert.Empty (Engine.Errors);
	}
}
