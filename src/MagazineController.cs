/*
 * Reveals extra list entries and sets the scroll content's height from the fly and dragon flags of
 * TaskerController.inst. Awake publishes the instance as inst. Start sizes the list once, and
 * ContolSizeMagazine can be called again after a flag changes.
 */
#pragma warning disable 0414
using UnityEngine;
using UnityEngine.UI;


public class MagazineController : MonoBehaviour {
	public	GameObject[]	content;
	public	GameObject[]	contentWithFly;
	public	GameObject[]	contentWithDragon;
	public	static	MagazineController	inst;

	public	RectTransform contentRect;
	public Scrollbar	scBar;
	public	int[]			massivContenta1;
	// Use this for initialization
	void Awake () {
		inst = this;
	}
	void Start () {
		ContolSizeMagazine();
	}
	
	/// <summary>
	/// dragon is only checked when fly is 1, so dragon alone keeps the short layout; offsetMin's y
	/// becomes -2400, -6835.2 or -14174 as more entries open.
	/// </summary>
	public	void ContolSizeMagazine(){
	if(TaskerController.inst.fly == 1){//если открыта тва четвертого квеста
			for(int i = 0; i < contentWithFly.Length; i++){
				contentWithFly[i].SetActive(true);
			}
		scBar.value = 1;
		contentRect.offsetMin = new Vector2(	0,	-6835.2f);
		if(TaskerController.inst.dragon == 1){//если открыта тва пятого квеста
			print("d");
			for(int i = 0; i < contentWithDragon.Length; i++){
				contentWithDragon[i].SetActive(true);
			}
			scBar.value = 1;
			contentRect.offsetMin = new Vector2(	0,	-14174);
		}
	} else {
		scBar.value = 1;
		contentRect.offsetMin = new Vector2(	0,	-2400);
	}
	}

	void Update () {
	
	}


	public void SwitchContent(int i){
		content[i].SetActive(true);
		content[i].GetComponent<ContentMagazineController>().Save();
	}

}
