/*
 * An egg that breaks when clicked or when it lands. A click plays the boom animation, freezes
 * physics and sets click. DestroyEgg then spawns the reward chosen by numEgg, but only if clicked,
 * and destroys the egg. Landing on a "land" object plays the same animation and removes the egg
 * after 0.3 s through KillEgg, without a reward.
 */
using UnityEngine;
using UnityEngine.UI;

public class Egg : MonoBehaviour {

	private Animator anim;
	private Rigidbody2D rig2d;
	public int  numEgg;
	public GameObject[] food;
	public GameObject[] numBallonObj;
	public GameObject mutation;
	private bool click;





	private void Start () {
		anim = GetComponent<Animator> ();
		rig2d = GetComponent<Rigidbody2D> ();
	}




	private void OnMouseDown(){
		anim.SetTrigger ("boom");
		rig2d.isKinematic = true;
		click = true;
		SecretContentController.inst.LightSword (false);
	}


















	public void DestroyEgg(){
		if (click) {
			CreatEgg.inst.Move ();
			// Types 1 to 3 add 3, 10 or 30 balloons and spawn the matching balloon object. Type 4
			// spawns food and type 5 spawns a mutation. Other values spawn nothing.
			switch(numEgg){
			case 1:
				Game.inst.EggPlusBallon(3);
				Instantiate (numBallonObj [0], gameObject.transform.position, Quaternion.identity);
				break;
			case 2:
				Game.inst.EggPlusBallon(10);
				Instantiate (numBallonObj [1], gameObject.transform.position, Quaternion.identity);
			break;
			case 3:
				Game.inst.EggPlusBallon(30);
				Instantiate (numBallonObj [2], gameObject.transform.position, Quaternion.identity);
			break;
			case 4:

				int max=0;
				// The food pool widens with unlocks: five items if dragon is 1, else four if fly
				// is 1, else three. The exclusive upper bound caps max at 4, 3 or 2.
				if(TaskerController.inst.dragon==1)
				{
					max = Random.Range(0,5);
				}
				else if(TaskerController.inst.fly==1)
				{
					max = Random.Range(0,4);
				}
				else
				{
					max = Random.Range(0,3);
				}
				
				Instantiate (food[max], gameObject.transform.position, Quaternion.identity);
				break;
			case 5:
				Instantiate (mutation, gameObject.transform.position, Quaternion.identity);
			break;
			
			}
		}
		click = false;
		KillEgg ();
	}



	private void KillEgg(){
		Destroy (gameObject);
	}

	void OnCollisionEnter2D(Collision2D coll) {
		if (coll.gameObject.tag == "land") {
			SecretContentController.inst.LightSword (true);
			rig2d.gravityScale = 0;
			rig2d.isKinematic = true;
			anim.SetTrigger ("boom");

			CreatEgg.inst.noMove=false;
			Invoke ("KillEgg", 0.3f);


		}
	}





}
