/*
 * Cycles an ad prompt. MoveReklama waits a random 120–239 s (int Random.Range excludes the max)
 * and clears s to re-arm clicks. If a rewarded Unity Ads video is ready, it triggers "move", waits
 * 6 s and triggers "move2". It then restarts itself. StopStart restarts the wait and sends the
 * prompt away with "move2".
 */
using UnityEngine;
using System.Collections;

public class Reklama : MonoBehaviour {
	public Transform recPos;
	public Animator animControl;
	public static Reklama inst;

	public bool s;
	void Awake(){
		inst = this;
	}
	// Use this for initialization
	void Start () {
		gameObject.transform.position = recPos.position;
		StartCoroutine("MoveReklama");
	}

	IEnumerator MoveReklama(){
		int ss = Random.Range(120,240);
		yield return new WaitForSeconds (ss);
		s = false;
		
		if(UnityAdsHelper.IsReady(AdsController.Instance().unityAdsRewardedZone)){
		animControl.SetTrigger("move");
		yield return new WaitForSeconds (6);
		animControl.SetTrigger("move2");
		}
		StartCoroutine("MoveReklama");
	}

	public void StopStart(){
		StopCoroutine("MoveReklama");
		StartCoroutine("MoveReklama");
		animControl.SetTrigger("move2");
	}

	// Update is called once per frame
	void Update () {
	
	}
}
