/*
 * Lets a dress-up item sprite be dragged off the character with the mouse. A press makes it follow
 * the cursor, and a release either snaps it back to its start position or, if it moved more than
 * one unit, hides it. On removal it plays a cloud puff at the drop point, marks its PlayerPrefs
 * slot empty and asks TaskerController to recheck the current task. Update keeps the collider in
 * step with whether the sprite is visible. When the sprite becomes visible while DressUp.startGame
 * is set, Update plays the appearance cloud once. drag, CreatDress and the short tap flag are
 * shared by Update, OnMouseDown and OnMouseUp.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class DragAndDrop : MonoBehaviour {


	public Image Hoholok;

	public bool drag;
	Vector2 mousePos;
	Vector2 gamePos;
	Vector2 vPos;
	/// <summary>
	/// Several of these flags may be set on one item. Each set flag runs its own cloud branch in
	/// OnMouseUp, but only the first match in the PlayerPrefs chain is written.
	/// </summary>
	public bool itShit,itEye,itTail,itBack,itBody,itGlasses,itHat,itNeck,itWing,itPewds;

	bool itNiamNiam;

	Vector2 offSet;
	Vector2 velocity2;

	Vector3 posGameObject;

	public SpriteRenderer eye,tail;
	public GameObject tailMask;

	SpriteRenderer hair;
	SpriteRenderer sp;

	Collider2D col;

	/// <summary>
	/// Records that the show-setup has run. The collider enable and appearance cloud then happen
	/// once per time the sprite becomes visible; hiding or removing the item clears it.
	/// </summary>
	bool CreatDress;
	// Use this for initialization
	void Start () {
		// This start local position is the item's home. Its z pins depth while dragging, and the
		// release distance is measured from it.
		posGameObject = gameObject.transform.localPosition;

		sp = GetComponent<SpriteRenderer>();
		col = GetComponent<Collider2D>();

		// hair is looked up by name once; a worn hat keeps it hidden.
		hair = GameObject.Find("hair").GetComponent<SpriteRenderer>();

		if(sp.enabled == true && itHat){
			hair.enabled = false;
		}

		if(itShit ==true && sp.enabled == true && Mouth.inst.kaka >= 5){
			Mouth.inst.DressKingKaka();
		}
	}

	/// <summary>
	/// Starting a puff means moving the shared "clouds" object here and enabling its Animator, with
	/// sound 3. A Pewds item also plays "cloudsitHat".
	/// </summary>
	public void cloudsStart(){
		Game.inst.Snd(3);
		var oblak = GameObject.Find("clouds").GetComponent<Transform>();
		oblak.position = gameObject.transform.position;
		
		var oblakAnim = GameObject.Find("clouds").GetComponent<Animator>();
		oblakAnim.enabled = true;

		if(itPewds){
			oblak = GameObject.Find("cloudsitHat").GetComponent<Transform>();
			oblak.position = gameObject.transform.position;
			oblakAnim = GameObject.Find("cloudsitHat").GetComponent<Animator>();
			oblakAnim.enabled = true;
		}

	}
	
	// Update is called once per frame
	void Update () {

		// While the item is hidden, this runs every frame, not only once.
		if(itShit==true && sp.enabled == false){
			Mouth.inst.KakaNull();
		}
		// Runs on the first frame the sprite is visible after being hidden.
		if(sp.enabled == true && CreatDress == false){
			col.enabled = true;
			CreatDress = true;
			if(DressUp.inst.startGame==true){
				if(itHat){
					hair.enabled = false;
				}

				var oblak = GameObject.Find("clouds").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				var oblakAnim = GameObject.Find("clouds").GetComponent<Animator>();
				oblakAnim.enabled = true;

				if(itPewds){
					oblak = GameObject.Find("cloudsitHat").GetComponent<Transform>();
					oblak.position = gameObject.transform.position;
					oblakAnim = GameObject.Find("cloudsitHat").GetComponent<Animator>();
					oblakAnim.enabled = true;
				}

			}
		}
		// A hidden item loses its collider so it can't be clicked. CreatDress resets so the next
		// show repeats the setup above.
		if(sp.enabled == false){
			CreatDress = false;
			col.enabled = false;
		}

		if (drag == true)
    	{
        // The if covers only the mousePos line; the position lines below run on every dragging
        // frame.
        if (Camera.main != null)
        	mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        	gamePos = gameObject.transform.position;
        	vPos = mousePos - gamePos;
        	// Adding offSet keeps the grab point under the cursor. Example: item at (2,0) grabbed
        	// at (1.5,0) gives offSet (0.5,0), so with the mouse at (3,0) the item sits at
        	// (3.5,0). Assigning a Vector2 sets z to 0, so the next line restores the start depth.
        	gameObject.transform.position = mousePos + offSet;
        	gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, posGameObject.z);
	    }
	}
	/// <summary>
	/// Stays true for 0.1 s after an accepted press; a release within that window counts as a tap
	/// and shows the task hint through DragAndDropBody.
	/// </summary>
	private bool kost5ilDliaTask;
	void FixedUpdate(){
	}
	void OnMouseDown(){
		// Presses are ignored while inflating or inflated, while PopUp blocks dragging, and until
		// TutorController.hat is set. lkShop stays true until release.
		if(Game.inst.inflated==false&&Game.inst.inflate==false&&PopUp.inst.isNoDragAndDrop==false&& TutorController.inst.hat ==true){
			ShopController.inst.lkShop = true;

			// Pressing reveals the linked hair, eye or tail renderers; a release near home hides
			// them again.
			if(itHat){
				hair.enabled = true;
			}

			if(itEye){
				eye.enabled = true;
			}

			if(itTail){
				tail.enabled = true;
				tailMask.active = true;
			}

			// Only a visible item starts a drag. It moves to the "pupap" sorting layer so it draws
			// on top while held.
			if(sp.enabled == true){
	        		drag = true;
	        		sp.sortingLayerName = "pupap";
					mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        			offSet = (Vector2)transform.position - mousePos;
			}

				kost5ilDliaTask = true;
				Invoke("zhestkiyKostil",0.1f);
		}

		if(itPewds){
			SecretContentController.inst.mouthStartPos();
		}	
	}

	void zhestkiyKostil(){
		kost5ilDliaTask = false;
	}

	void OnMouseUp(){
		ShopController.inst.lkShop = false;
		// Release within 0.1 s of the press: treated as a tap.
		if(kost5ilDliaTask){
			DragAndDropBody.inst.TaskForContent();
		}
		if(sp.enabled == true){
			drag = false;
			sp.sortingLayerName = "main";
			float mag = 0;
			float xx = (gameObject.transform.localPosition.x-posGameObject.x);
			float yy = (gameObject.transform.localPosition.y-posGameObject.y);
			// mag is the local distance from home. A move of (0.6,0.9) gives sqrt(1.17) ≈ 1.08, so
			// the item is removed; (0.6,0.6) gives ≈ 0.85, so it snaps back.
			mag = Mathf.Sqrt((xx*xx)+(yy*yy));

			if(mag > 1){
				sp.enabled = false;
				col.enabled = false;
				Game.inst.Snd(4);

				Transform oblak;
				Animator oblakAnim;

				// Each set flag plays its own named cloud at the drop point. Neck uses the general
				// "clouds" and tail uses "cloudsitNeck".
				if(itBack){
				oblak = GameObject.Find("cloudsitBack").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitBack").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				if(itBody){
				oblak = GameObject.Find("cloudsitBody").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitBody").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				if(itEye){
				oblak = GameObject.Find("cloudsitEye").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitEye").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				if(itGlasses){
				oblak = GameObject.Find("cloudsitGlasses").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitGlasses").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				// Removing a hat or shit item resets Mouth.kaka and shows hair again for hats. The
				// tutorial advances when it is at step 3.
				if(itHat == true || itShit == true){
				oblak = GameObject.Find("cloudsitHat").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitHat").GetComponent<Animator>();
				oblakAnim.enabled = true;

				Mouth.inst.kaka = 0;

				if(itHat){
				hair.enabled = true;
				}
				

				if(TutorController.inst.stepsTutor == 3){
					TutorController.inst.TaskerTutorGo();
					
				}
				}

				if(itNeck){
				oblak = GameObject.Find("clouds").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("clouds").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				if(itTail){
				oblak = GameObject.Find("cloudsitNeck").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitNeck").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				if(itWing){
				oblak = GameObject.Find("cloudsitWing").GetComponent<Transform>();
				oblak.position = gameObject.transform.position;
				
				oblakAnim = GameObject.Find("cloudsitWing").GetComponent<Animator>();
				oblakAnim.enabled = true;
				}

				if(itPewds){
					oblak = GameObject.Find("cloudsitHat").GetComponent<Transform>();
					oblak.position = gameObject.transform.position;
					
					oblakAnim = GameObject.Find("cloudsitHat").GetComponent<Animator>();
					oblakAnim.enabled = true;
					SecretContentController.inst.nullPewds();
				}

				// After one second the hidden item is put back home, ready for its next show.
				StartCoroutine("DelayBack");
				CreatDress = false;

				// -1 marks a slot as empty. Hat, shit and Pewds items share the "hat" key.
				if(itEye){
					PlayerPrefs.SetInt("eye",-1);
				}else if(itGlasses){
					PlayerPrefs.SetInt("glasses",-1);
				}else if(itBack){
					PlayerPrefs.SetInt("back",-1);
				}else if(itHat||itShit||itPewds){
					PlayerPrefs.SetInt("hat",-1);
				}else if(itNeck){
					PlayerPrefs.SetInt("neck",-1);
				}else if(itTail){
					PlayerPrefs.SetInt("tail",-1);
				}else if(itWing){
					PlayerPrefs.SetInt("wing",-1);
				}else if(itBody){
					PlayerPrefs.SetInt("chest",-1);
				}else if(itShit){
					PlayerPrefs.SetInt("kaka",0);
				}

				// numTask 0–9 picks which costume task is rechecked; any other value calls
				// nothing.
				switch(TaskerController.inst.numTask){
					case 0:
					TaskerController.inst.ChekTaskBunny();
					break;
					case 1:
					TaskerController.inst.ChekTaskZombie();
					break;
					case 2:
					TaskerController.inst.ChekTaskNinjaturtles();
					break;
					case 3:
					TaskerController.inst.ChekTaskPirate();
					break;
					case 4:
					TaskerController.inst.ChekTaskViking();
					break;
					case 5:
					TaskerController.inst.ChekTaskDemon();
					break;
					case 6:
					TaskerController.inst.ChekTaskPilot();
					break;
					case 7:
					TaskerController.inst.ChekTaskDino();
					break;
					case 8:
					TaskerController.inst.ChekTaskArmyman();
					break;
					case 9:
					TaskerController.inst.ChekTaskGentlman();
					break;
				}

		}else{
			// Released within one unit: a Pewds item first restores the mouth position. The item
			// then returns home and the renderers revealed on press are hidden.
			if(itPewds){
			SecretContentController.inst.mouthPewdsPos();
			}
			gameObject.transform.localPosition = posGameObject;
			if(itEye){
				eye.enabled = false;
			}
			if(itHat){
				hair.enabled = false;
			}
			if(itTail){
				tail.enabled = false;
				tailMask.active = false;
			}
		}
	}
		
	}

	IEnumerator DelayBack() {
        yield return new WaitForSeconds(1f);
        gameObject.transform.localPosition = posGameObject;
        
    }
}
