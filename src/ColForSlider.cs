/*
 * Forwards a mouse press on this collider to sm.klTrue and the release to sm.klFalse.
 */
using UnityEngine;

public class ColForSlider : MonoBehaviour {
	public SliderMirror sm;

	private void Start () {
	
	}
	private void Update () {
	
	}

	private void OnMouseDown(){
		print ("1");
		sm.klTrue ();
	}

	private void OnMouseUp(){
		print ("2");
		sm.klFalse ();
	}
}
