/*
 * Declares a component whose Start and Update do nothing.
 */
using UnityEngine;

public class Quests : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
}
