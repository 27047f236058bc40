/*
 * With sc 1, spins loadImg and loads "Game" after 2 s. Otherwise, if animSc0 is set, loads "Start"
 * after 5.8 s.
 */
using UnityEngine;
using System.Collections;
public class StartController : MonoBehaviour {
	AsyncOperation game;public int sc;
	public Animator animSc0;public Transform loadImg;
	void Start () {stg();
	}
	IEnumerator LoadGame(){
		yield return new WaitForSeconds (2);
		Application.LoadLevel ("Game");
	}
	// Update is called once per frame
	void Update () {
		if (sc == 1) {
			loadImg.Rotate (new Vector3(0, 0, 200 * Time.deltaTime));
				}
		if (game != null && !game.isDone) {game.allowSceneActivation = true;}}
	void stg(){
		if (sc == 1) {
			Invoke ("StartGame", 2);} else {
				Invoke ("Expectation", 4.8f);}}
	void Expectation(){
		if(animSc0 != null){	Invoke ("StartGame", 1f);
		}
	}
	public void StartGame(){
		if (sc == 1) {
			game = Application.LoadLevelAsync ("Game");}else{
			game = Application.LoadLevelAsync ("Start");}
		// Update turns activation back on the next frame while the load is unfinished.
		game.allowSceneActivation = false;
	}
}
