/*
 * While Game.inst.inflate is true, each frame copies duckBody's position, rotation and scale onto
 * this object.
 */
using UnityEngine;

public class MaskBody : MonoBehaviour {

	public	Transform	duckBody;
	void Start () {
	
	}
	
	void Update () {
		if(Game.inst.inflate == true){
			transform.position	= duckBody.position;
			transform.rotation	= duckBody.rotation;
			transform.localScale = duckBody.localScale;
		}
	}
}
