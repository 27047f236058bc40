/*
 * Ends the heart effect: Offanim clears the boom animator flag and hides the sprite cached in
 * Start.
 */
using UnityEngine;

public class Heart : MonoBehaviour {
	private	Animator		heartAnim;
	private	SpriteRenderer	heartSprite;
	void Start () {
		heartAnim = GetComponent<Animator>();
		heartSprite = GetComponent<SpriteRenderer>();
	}
	
	
	public void Offanim () {
		heartAnim.SetBool("boom", false);
		heartSprite.enabled = false;
	}
}
