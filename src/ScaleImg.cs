/*
 * Pulses a UI element. ScaleGo steps localScale up from 110 to 200 and back down to 100 in steps
 * of 10, waiting s between steps. WaitForSeconds resumes on the first frame after the time has
 * passed, so each 0.01 s step usually lasts about one frame. inst is set in Start, so calls made
 * before Start find it null.
 */
using UnityEngine;
using System.Collections;

public class ScaleImg : MonoBehaviour {
	RectTransform scl;
	public static ScaleImg inst;
	float s = 0.01f;
 
	// Use this for initialization
	void Start () {
		inst = this;
		scl = GetComponent<RectTransform>();
	}
		
	IEnumerator ScaleGo(){
		// Assigning a Vector2 sets the z scale to 0. 100 is the resting size the pulse returns to.
		scl.localScale  = new Vector2(110,110);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(120,120);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(130,130);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(140,140);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(150,150);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(160,160);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(170,170);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(180,180);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(190,190);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(200,200);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(190,190);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(180,180);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(170,170);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(160,160);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(150,150);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(140,140);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(130,130);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(120,120);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(110,110);
		yield return new WaitForSeconds(s);
		scl.localScale  = new Vector2(100,100);
	}

	/// <summary>
	/// Each call starts another coroutine without stopping one already running, so quick repeated
	/// calls interleave their steps.
	/// </summary>
	public void Scale(){
		StartCoroutine (ScaleGo ());
	}
}
