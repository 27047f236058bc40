/*
 * A click on the ad prompt works only while Reklama.s is false, then sets it so later clicks wait
 * for the next cycle. It restarts the cycle, registers VideoFinished as the callback and asks
 * AdsController to show the video. VideoFinished plays a cloud and spawns numBallon at recPos
 * offset by (+2,-3), then adds 15 through Game.EggPlusBallon.
 */
using UnityEngine;

public class ReklamaClick : MonoBehaviour {
	public GameObject numBallon;
	public Transform recPos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		if(Reklama.inst.s == false){
			Reklama.inst.s = true;
			Reklama.inst.StopStart();
			AdsController.Instance().onVideoFinished = VideoFinished;
			AdsController.Instance().TryToShowVideoBanner();
		}
	}

	public void VideoFinished(){
			var oblak = GameObject.Find("clouds").GetComponent<Transform>();
			oblak.position = new Vector2(recPos.position.x+2,recPos.position.y-3);
			
			var oblakAnim = GameObject.Find("clouds").GetComponent<Animator>();
			oblakAnim.enabled = true;
			Instantiate(numBallon,new Vector2(recPos.position.x+2,recPos.position.y-3), Quaternion.identity);
			Game.inst.EggPlusBallon(15);
	}
}
