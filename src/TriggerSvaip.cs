/*
 * Dragging over this collider pushes foodSection sideways. On release it calls the Sections.inst
 * method chosen by sectionNum.
 */
using UnityEngine;
public class TriggerSvaip : MonoBehaviour {Collider2D coll2d;float startPos;bool drag;
	public static TriggerSvaip inst;bool cld;public int sectionNum;
	public Rigidbody2D foodSection;public Transform foodPos;float curCamerPos;
	float distanc;
	void Awake () {inst = this;}
	void Start () {coll2d = gameObject.GetComponent<Collider2D>();
	}
	void FixedUpdate () {
					if (drag){
						curCamerPos = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
					// In FixedUpdate, deltaTime is the fixed step. A 0.1-unit pointer move with a
					// 0.02 s step gives 0.1 × 1000 × 0.02 = 2 units/s.
					foodSection.velocity = new Vector2 ((curCamerPos - startPos) * 1000 * Time.deltaTime, foodSection.velocity.y);startPos = curCamerPos;
					}}
	void SwitchSection(){
		switch (sectionNum) {
				case 0: Sections.inst.SectionsFood ();break;
				case 1: Sections.inst.SectionsFood2 ();break;
				case 2: Sections.inst.SectionsMany ();break;
				case 3: Sections.inst.SectionsOptions ();break;}
		Invoke ("TimeDelay", 0.05f);}
		void TimeDelay(){cld = false;}
	void OnMouseDown () {drag = true;startPos = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;}
	/// <summary>
	/// cld blocks a repeat switch until TimeDelay clears it 0.05 s later.
	/// </summary>
	void OnMouseUp () {drag = false;if (!cld) {cld = true;SwitchSection ();}}

}
