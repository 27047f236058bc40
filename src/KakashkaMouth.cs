/*
 * Ends the spit effect: Offanim clears the plui animator flag and hides the sprite, both
 * components cached in Start.
 */
using UnityEngine;

public class KakashkaMouth : MonoBehaviour {
	private	Animator		heartAnim;
	private	SpriteRenderer	heartSprite;

	void Start () {
		heartAnim = GetComponent<Animator>();
		heartSprite = GetComponent<SpriteRenderer>();
	}
	
	
	void Update () {
	
	}
	
	public void Offanim () {
		heartAnim.SetBool("plui", false);
		heartSprite.enabled = false;
	}
}
