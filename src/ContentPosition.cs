/*
 * Caches this object's RectTransform on start and does nothing per frame.
 */
using UnityEngine;

public class ContentPosition : MonoBehaviour {
	private Vector2 refV;
	private RectTransform recPos;	
	private void Start () {
		recPos = GetComponent<RectTransform> ();
	}
	private void Update () {
	}
}
