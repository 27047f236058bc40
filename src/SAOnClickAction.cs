/*
 * In Awake, subscribes the subclass's OnClick to ActionClick on a DefaultPreviewButton on the same
 * object, when one is present.
 */
using UnityEngine;

public abstract class SAOnClickAction : MonoBehaviour {
	protected abstract void OnClick();

	// Use this for initialization
	void Awake () {

		DefaultPreviewButton button = GetComponent<DefaultPreviewButton>();
		if(button != null) {
			button.ActionClick += OnClick;
		}
	}
}
