/*
 * Rescales the object so the width of its bounds from PreviewScreenUtil matches XMaxSize percent
 * of Screen.width.
 */
using UnityEngine;  

public class XScaleModifayer : MonoBehaviour {

	public bool scaleDownOnly;
	public bool calulateStartOnly;
	public float XMaxSize = 10f;
	// Use this for initialization
	void Awake () { 
		Calculate();
	}

	void FixedUpdate() {
		if(!calulateStartOnly) {
			Calculate();
		}
	}
	
	public void Calculate() {
		
		Rect bounds = PreviewScreenUtil.getObjectBounds(gameObject);

		float tmp_width = (float) Screen.width / 100.0f * XMaxSize;

		if(bounds.width <  tmp_width && scaleDownOnly) {
			return;
		}

		// For example, Screen.width 800 with XMaxSize 10 gives 80, so a bounds width of 40 doubles
		// the current scale.
		float  scale = (tmp_width) / bounds.width;

		transform.localScale = transform.localScale * scale;  
	}

}
