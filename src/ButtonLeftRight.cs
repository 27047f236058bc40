/*
 * Once the saved bActiv preference equals 1, smoothly slides this UI element to x = -32 when
 * LeftRight is 0 or to x = 32 when it is 1, keeping its starting y.
 */
using UnityEngine;

public class ButtonLeftRight : MonoBehaviour {
	private RectTransform recPos;
	private Vector3 refV;
	private float posY;
	private bool one;
	private bool two;
	public int LeftRight;
	private void Start () {
		recPos = GetComponent<RectTransform> ();
		posY = recPos.anchoredPosition.y;
	}
	private void FixedUpdate () {
		if (PlayerPrefs.GetInt ("bActiv", 0) == 1) {
			if (LeftRight == 0 && !one) {
				recPos.anchoredPosition = Vector3.SmoothDamp (recPos.anchoredPosition, new Vector2 (-32f, posY), ref refV, 0.2f);
				// SmoothDamp approaches the target without reaching it exactly, so stopping within
				// one unit is what ends the slide; the flag then freezes the element.
				if (recPos.anchoredPosition.x <= -31f) {
					one=true;	
				}
			}
			if (LeftRight == 1 && !two) {
				recPos.anchoredPosition = Vector3.SmoothDamp (recPos.anchoredPosition, new Vector2 (32f, posY), ref refV, 0.2f);
				if (recPos.anchoredPosition.x >= 31f) {
					two=true;	
				}
			}
		}
	}
}
