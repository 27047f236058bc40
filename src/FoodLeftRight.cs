/*
 * Works as a paging arrow. A press shows sp[0] and calls Sections.RightContent when LeftTORight is
 * false, or LeftContent when it is true; a release shows sp[1], so sp needs at least two sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodLeftRight : MonoBehaviour {

	public Sprite[] sp;
	public bool LeftTORight;

	Image spritRender;
	// Use this for initialization
	void Start () {
		spritRender = gameObject.GetComponent<Image>();
	}
	void OnMouseDown(){	
		spritRender.sprite = sp[0];
		if(LeftTORight == false){
			Sections.inst.RightContent();
		}else{
			Sections.inst.LeftContent();
		}
    }

	void OnMouseUp(){
		spritRender.sprite = sp[1];
	}
}
