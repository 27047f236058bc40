using UnityEngine;
using UnityEngine.UI;

/// The loading scenes: the first one ("Loading", the splash) hands on to "Start", which hands on to "Game".
public static class StartScenes
{
	/// The main camera: orthographic, 10 world units tall, at (0, 0, -10).
	public static Camera MainCamera ()
	{
		GameObject go = SceneKit.Obj ("Main Camera");
		go.tag = "MainCamera";
		go.transform.position = new Vector3 (0, 0, -10);
		Camera cam = go.AddComponent<Camera> ();
		cam.orthographic = true;
		cam.orthographicSize = 5;
		return cam;
	}

	/// The splash: StartController sc 0 with its animation (animSc0), 4.8 s then 1 s, then "Start".
	public static void BuildLoading ()
	{
		MainCamera ();
		GameObject canvas = SceneKit.Ui ("Canvas");
		canvas.AddComponent<Canvas> ();
		GameObject logo = SceneKit.Ui ("Logo", canvas.transform);
		logo.AddComponent<Image> ().sprite = SceneKit.Spr ("Logo");
		StartController sc = SceneKit.Add<StartController> ("StartController");
		sc.sc = 0;
		sc.animSc0 = logo.AddComponent<Animator> ();
	}

	/// "Start": StartController sc 1 turning loadImg, 2 s, then "Game"; SC_Start with its Play button, which shrinks
	/// while pressed (EventTrigger to ButtonScaleDown/ButtonScaleUp); Escape reaches SC_Start.OnBack_Click.
	public static void BuildStart ()
	{
		MainCamera ();
		GameObject canvas = SceneKit.Ui ("Canvas");
		canvas.AddComponent<Canvas> ();
		SC_Start start = canvas.AddComponent<SC_Start> ();
		GameObject load = SceneKit.Ui ("LoadImg", canvas.transform);
		load.AddComponent<Image> ().sprite = SceneKit.Spr ("LoadImg");
		Button play = SceneKit.Btn ("BtnPlay", canvas.transform, start.BtnPlay_Click);
		EventTrigger press = play.gameObject.AddComponent<EventTrigger> ();
		press.pointerDown.AddListener (() => start.ButtonScaleDown (play.transform));
		press.pointerUp.AddListener (() => start.ButtonScaleUp (play.transform));
		StartController sc = SceneKit.Add<StartController> ("StartController");
		sc.sc = 1;
		sc.loadImg = load.transform;
	}
}
