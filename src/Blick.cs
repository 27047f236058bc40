/*
 * Moves this UI element upward at 20 units per second while up is set, then clears up and restores
 * its start position once its anchored y passes 3000.
 */
using UnityEngine;

public class Blick : MonoBehaviour {
	private RectTransform recPos;
	private Vector2 startRecPos;

	public bool up;
	public static Blick inst;
	void  Awake() {
		inst = this;
	}

	private void Start () {
		recPos = GetComponent<RectTransform> ();
		startRecPos = recPos.anchoredPosition;
	}
	private void Update () {
		if (up) {
			recPos.Translate(Vector2.up * Time.deltaTime *20f);
			if(recPos.anchoredPosition.y>3000)
			{
				up=false;
				recPos.anchoredPosition=startRecPos;
			}
		}
	}
}
