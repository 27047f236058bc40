using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// Jobs 26 to 30: the "Start" scene's SC_Start and the library pieces of the "Examples" scene.
public class ExamplesTests
{
	/// Runs the player's commands with standard output captured, and returns what was printed.
	static string Printed (params string[] lines)
	{
		TextWriter old = Console.Out;
		StringWriter sw = new StringWriter ();
		Console.SetOut (sw);
		try {
			Play.Do (lines);
		} finally {
			Console.SetOut (old);
		}
		return sw.ToString ();
	}

	static int Count (string s, string part)
	{
		return s.Split (part).Length - 1;
	}

	// Job 26 and issue 14: Play loads "Game" at once, the back key quits, a press shrinks only an interactable button.
	[Fact]
	public void PlayLoadsGameEscapeQuitsAndPressShrinksOnlyAnInteractableButton ()
	{
		Play.Load ("Start");
		Transform play = Play.Obj ("BtnPlay").transform;
		Play.Do ("press BtnPlay");
		Assert.Equal (new Vector3 (0.85f, 0.85f, 1), play.localScale);
		Play.Do ("release");
		Assert.Equal (Vector3.one, play.localScale);

		Play.Get<Button> ("BtnPlay").interactable = false;
		play.localScale = new Vector3 (2, 2, 1);
		Play.Do ("press BtnPlay", "release");
		Assert.Equal (new Vector3 (2, 2, 1), play.localScale);
		Play.Get<Button> ("BtnPlay").interactable = true;

		Play.Do ("wait 0.1");
		Assert.False (Engine.QuitRequested);
		Play.Do ("key Escape");
		Assert.True (Engine.QuitRequested);
		Assert.Equal ("Start", Engine.CurrentScene);

		Play.Load ("Start");
		Play.Do ("click BtnPlay");
		Assert.Equal ("Game", Engine.CurrentScene);
		Assert.Empty (Engine.Errors);
	}

	// Job 27
	[Fact]
	public void PreviewButtonsOpenTheUrlSendTheMessageAndLoadTheScene ()
	{
		Play.Load ("Examples");
		Assert.Equal (1, Count (Printed ("click SAOpenUrlOnClick"), "OpenURL: https://example.com"));
		// The message reaches the url opener's OnClick.
		Assert.Equal (1, Count (Printed ("click SASendMessageOnClick"), "OpenURL: https://example.com"));

		Play.Do ("click SALoadedSceneOnClick");
		Assert.Equal ("Start", Engine.CurrentScene);
		Assert.Equal (1, Play.Get<StartController> ("StartController").sc);
		Assert.Empty (Engine.Errors);
	}

	// Job 27: the label, the status bar and the texture read back what is written; with no bar the text is empty.
	[Fact]
	public void LabelStatusBarAndTextureReadBackWhatIsWritten ()
	{
		Play.Load ("Examples");
		SA_Label label = Play.Get<SA_Label> ("SA_Label");
		Assert.Equal ("Label", label.text);
		label.text = "Hello";
		Assert.Equal ("Hello", label.text);
		Assert.Equal ("Hello", Play.Get<TextMesh> ("LabelShadow").text);

		Assert.Equal ("Status", SA_StatusBar.text);
		SA_StatusBar.text = "Busy";
		Assert.Equal ("Busy", Play.Get<TextMesh> ("Title").text);
		Assert.Equal ("Busy", Play.Get<TextMesh> ("Shadow").text);

		SA_Texture tex = Play.Get<SA_Texture> ("SA_Texture");
		Assert.Equal ("Texture", tex.texture.name);
		Texture2D other = new Texture2D (8, 8) { name = "Other" };
		tex.texture = other;
		Assert.Same (other, Play.Get<SpriteRenderer> ("SA_Texture").material.mainTexture);

		Play.Load ("Start");
		SA_StatusBar.text = "Lost";
		Assert.Equal ("", SA_StatusBar.text);
		Assert.Empty (Engine.Errors);
	}

	// Job 28: 20 px in from the side, 30 px from the top or bottom (10 world units span 1920 px).
	[Fact]
	public void PlacedObjectsStandAtTheScreenCornersWithTheirOffset ()
	{
		Play.Load ("Examples");
		const float px = 10f / 1920, halfWidth = 540 * px;
		float x = halfWidth - 20 * px, y = 5 - 30 * px;
		AssertAt (-x, y, "PlaceUpperLeft");
		AssertAt (x, y, "PlaceUpperRight");
		AssertAt (-x, -y, "PlaceLowerLeft");
		AssertAt (x, -y, "PlaceLowerRight");
		// The middle ones move right by x and down by y.
		AssertAt (20 * px, -30 * px, "PlaceMiddle");
		AssertAt (20 * px, y, "PlaceUpperMiddle");
		Assert.Empty (Engine.Errors);
	}

	static void AssertAt (float x, float y, string name)
	{
		Vector3 p = Play.Obj (name).transform.position;
		Assert.Equal (x, p.x, 3);
		Assert.Equal (y, p.y, 3);
	}

	// Job 29: a 2-unit sprite scaled to 50 % of the 1080 px width (540 px = 2.8125 units); scaleDownOnly keeps a narrower one.
	[Fact]
	public void XScaleModifayerScalesToItsShareOfTheScreenWidth ()
	{
		Play.Load ("Examples");
		Transform t = Play.Obj ("XScaleModifayer").transform;
		Assert.Equal (2.8125f / 2, t.localScale.x, 3);
		Play.Do ("wait 0.5");
		Assert.Equal (2.8125f / 2, t.localScale.x, 3);

		Play.Get<XScaleModifayer> ("XScaleModifayer").scaleDownOnly = true;
		t.localScale = Vector3.one;
		Play.Do ("wait 0.1");
		Assert.Equal (1f, t.localScale.x);
		Assert.Empty (Engine.Errors);
	}

	/// Degrees turned from a to b, counterclockwise, 0 to 360.
	static float Turned (float a, float b)
	{
		return ((b - a) % 360 + 360) % 360;
	}

	// Job 30
	[Fact]
	public void SpriteMaskExamplesTurnSwingAndFade ()
	{
		Play.Load ("Examples");
		Transform cw = Play.Obj ("Clockwise").transform, ccw = Play.Obj ("Counterclockwise").transform;
		float cw0 = cw.eulerAngles.z, ccw0 = ccw.eulerAngles.z;
		Play.Do ("wait 1");
		Assert.Equal (10f, Turned (cw0, cw.eulerAngles.z), 2);
		Assert.Equal (350f, Turned (ccw0, ccw.eulerAngles.z), 2);
		float s = Mathf.Sin (Time.time);
		Assert.Equal (1 - 0.2f * s, Play.Obj ("ScallerTarget").transform.localScale.x, 3);
		Assert.Equal (1 + 0.2f * s, Play.Obj ("ScallerTarget").transform.localScale.y, 3);
		Assert.Equal (s, Play.Obj ("TranslatorTarget").transform.localPosition.x, 3);

		Play.Do ("wait 0.5");
		Assert.Equal (0.5f, Play.Get<SpriteRenderer> ("SpriteMaskExample07DestroyBlood").color.a, 2);
		Play.Do ("wait 1.4");
		Assert.NotNull (Play.Obj ("SpriteMaskExample07DestroyBlood"));
		Play.Do ("wait 0.2");
		Assert.Null (Play.Obj ("SpriteMaskExample07DestroyBlood"));
		Assert.Empty (Engine.Errors);
	}

	// Job 30
	[Fact]
	public void ControllerDragsItsObject ()
	{
		Play.Load ("Examples");
		Play.Do ("press Controller", "move 1 1");
		AssertAt (1, 1, "Controller");
		Play.Do ("release", "move -1 2");
		AssertAt (1, 1, "Controller");
		Assert.Empty (Engine.Errors);
	}
}
