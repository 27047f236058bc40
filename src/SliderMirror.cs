using UnityEngine;
using UnityEngine.UI;

public class SliderMirror : MonoBehaviour {
	public Scrollbar scrBar;

	Slider sl;

	public bool kl;

	public Image img;

	RaycastHit hit;
	Ray MyRay;

	// Use this for initialization
	void Start () {
		sl = gameObject.GetComponent<Slider>();
	}
	
	// Update is called once per frame
	void Update () {

		// kl picks the direction each frame. True copies the slider to the scrollbar, false copies
		// the scrollbar to the slider.
		if(kl==true){
			scrBar.value = sl.value;
		}else{
			sl.value=scrBar.value;
		}
	}

	public void klFalse(){
		kl=false;
	}

	public void klTrue(){
		kl=true;
	}
}
