/*
 * Drags this object with the mouse. A press records the world-space offset from the cursor to the
 * object, and each frame while held the object follows the cursor by that offset, flattened to z
 * 0.
 */
using UnityEngine;

public class Controller : MonoBehaviour {
	
	private bool drag;
	
	private Vector2 mousePos;
	private Vector2 gamePos;
	
	
	private Vector2 vPos;
	
	private Vector2 offSet;
	private Vector2 velocity2;
	
	
	private void Start () {
	
	}
	
	private void Update () {
				
				if (drag) {
			mousePos=Camera.main.ScreenToWorldPoint(Input.mousePosition);
			gamePos =gameObject.transform.position;
			
			vPos=mousePos-gamePos;
			
			
					gameObject.transform.position=new Vector3(mousePos.x+offSet.x,mousePos.y+offSet.y,0.0f);
				}
		
		}
	private void FixedUpdate () {
		
	}
		
	private void OnMouseDown() {
		
		drag = true;
		mousePos=Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// Keeping this offset stops the object from jumping so that its centre sits under the
		// cursor.
		offSet = (Vector2)transform.position - mousePos;
		
	}
	
	private void OnMouseUp() {
		
		drag = false;
	}
	

	
}
