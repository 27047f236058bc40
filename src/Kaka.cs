using UnityEngine;

public class Kaka : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Fires when this trigger collider meets an object tagged "Apple".
	/// </summary>
	void OnTriggerEnter2D(Collider2D coll){
		if(coll.gameObject.tag == "Apple"){
			print("fu");
			SecretContentController.inst.Rainbowtail();
		}
	}
}
