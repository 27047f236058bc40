/*
 * Lets the player drag the worn mask off the body. A press spawns a hidden paint-bucket prefab at
 * the cursor that follows the mouse; once it has moved 0.1 units the bucket appears and
 * DressUp.OnlyMaskWhite is called. A release more than one unit away removes the mask, saves -1
 * and rechecks the task now and again 0.2 s later. A shorter release restores the mask through
 * DressUp.CurentMask. The bucket is destroyed either way. A quick press and release with no
 * movement plays the task hint, which DragAndDrop also triggers through the static inst and
 * TaskForContent.
 */
using UnityEngine;
using System.Collections;

public class DragAndDropBody : MonoBehaviour {
	public GameObject paintBucketPref;
	GameObject paintBucket;

	Vector2 mousePos;

	Vector2 offSet;
    	Vector2 posGameObject;
	public SpriteRenderer[] masckWhite;

	public Sprite color;

	public bool drag;

	public static DragAndDropBody inst;
	void Awake(){
		inst = this;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (drag == true)
    		{
        	if (Camera.main != null)
        		mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        		paintBucket.transform.position = mousePos + offSet;

			// Distance is measured from the spawn point. disApl limits the reveal to once per drag
			// and is cleared on release.
			distance = Vector3.Distance(posGameObject,mousePos);
			if(distance >= 0.1f && disApl == false){
				// Moving clears task, so this release won't count as a tap.
				task = false;
				paintSp.enabled = true;
				DressUp.inst.OnlyMaskWhite();
				
				disApl = true;
			}
        }

	}

	float distance;
	bool disApl;

	bool task;
	SpriteRenderer paintSp;
	public TaskAnim taskAnim;

	void OnMouseDown(){
		// Any press on the body finishes tutorial step 4, even when no drag starts.
		if(TutorController.inst.stepsTutor == 4){
			TutorController.inst.FinishTutor();
		}
			if(DressUp.inst.maskActiv == true&&Game.inst.inflated == false && PopUp.inst.isNoDragAndDrop==false){
				drag = true;
				mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				paintBucket = Instantiate(paintBucketPref, mousePos, Quaternion.identity) as GameObject;
				paintSp = paintBucket.GetComponent<SpriteRenderer>();
				paintSp.enabled = false;

				posGameObject = paintBucket.transform.position;
				// The bucket spawns at the cursor, so offSet works out to zero and the bucket sits
				// on the cursor.
				offSet = posGameObject - mousePos;
			}

		// task stays true for 1 s. CancelInvoke restarts the timer on repeated presses.
		task = true;
		CancelInvoke("OffTask");
		Invoke("OffTask",1f);
		
	}

	void OffTask(){
		task = false;
	}

	public void showTask(){
		taskAnim.StartAnimTask();
	}

	public void TaskForContent(){
		taskAnim.StartAnimTask();
	}

	void OnMouseUp(){
		SecretContentController.inst.Outeye(true);
		if(task == true){
			Game.inst.Snd(2);
			taskAnim.StartAnimTask();
		}
		disApl = false;
		if (drag == true)
    		{
        	drag = false;


			float mag = 0;
			float xx = (paintBucket.transform.position.x-posGameObject.x);
			float yy = (paintBucket.transform.position.y-posGameObject.y);
			mag = Mathf.Sqrt((xx*xx)+(yy*yy));
			// Example: a bucket moved by (0.8,0.8) has mag ≈ 1.13, so the mask is removed;
			// (0.5,0.5) gives ≈ 0.71, so the mask is restored.
			if(mag >1){
				print("mask kill");
				Game.inst.Snd(4);
				var oblak = GameObject.Find("clouds").GetComponent<Transform>();
				oblak.position = paintBucket.transform.position;
				
				var oblakAnim = GameObject.Find("clouds").GetComponent<Animator>();
				oblakAnim.enabled = true;

				DressUp.inst.maskActiv = false;
				DressUp.inst.OnlyMaskWhite();
				Destroy(paintBucket);
				DressUp.inst.numMask = -1;
				PlayerPrefs.SetInt("mask",-1);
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
				// ChekTask repeats the same numTask switch after 0.2 s.
				Invoke("ChekTask",0.2f);
			}else{
				print("DressUp.inst.CurentMask();");
				DressUp.inst.CurentMask();
				Destroy(paintBucket);
			}

    		}
	}

	void ChekTask(){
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
	}

		
	

	 IEnumerator DelayBack() {
        yield return new WaitForSeconds(1f);
        
    }
}
