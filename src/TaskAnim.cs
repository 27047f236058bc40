/*
 * Shows a thought bubble for the current task. StartAnimTask does nothing while the sprite is
 * visible. Otherwise it shows the sprite, sets the "think" animator bool, enables
 * spBallon[numTask] and starts AnimTask. After 3 s AnimTask switches to "thinkstop" and hides
 * everything 0.2 s later, so spBallon needs an entry for every numTask value.
 */
using UnityEngine;
using System.Collections;

public class TaskAnim : MonoBehaviour {
	SpriteRenderer sp;
	Animator anim;
	int w;
	
	int time;
	public SpriteRenderer[] spBallon;
	public static TaskAnim inst;
	// Use this for initialization
	void Start () {
		inst = this;
		sp = GetComponent<SpriteRenderer>();
		anim = GetComponent<Animator>();
	}

	IEnumerator AnimTask() {
        yield return new WaitForSeconds(3);
		anim.SetBool("think", false);
		anim.SetBool("thinkstop",true);
		yield return new WaitForSeconds(0.2f);
		sp.enabled = false;
		if(TaskerController.inst.numTask>=1){
			// Also hides the previous task's balloon, in case numTask moved up by one while the
			// bubble was shown.
			spBallon[TaskerController.inst.numTask-1].enabled = false;
		}
		spBallon[TaskerController.inst.numTask].enabled = false;
    }

	public void StartAnimTask(){
		if(sp.enabled == false){
			sp.enabled = true;
			anim.SetBool("thinkstop", false);
			anim.SetBool("think",true);
			spBallon[TaskerController.inst.numTask].enabled = true;
			StartCoroutine("AnimTask");	
			}
	}
}
