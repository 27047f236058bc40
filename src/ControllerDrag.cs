/*
 * Lets the object be dragged with the mouse. OnMouseDown starts a drag only when the press lands
 * within 0.6 world units of the object's centre. FixedUpdate then moves the object to the pointer
 * plus offSet on every physics step, and OnMouseUp ends the drag. When kakash is set, grabbing
 * also moves the object to layer 8.
 */
using UnityEngine;

public class ControllerDrag : MonoBehaviour {

    public bool drag;
    private Vector2 mousePos;
    private Vector2 gamePos;
    private Vector2 vPos;
    private Vector2 offSet;
    private Vector2 velocity2;
    public bool kakash;

    // Update is called once per frame
    void FixedUpdate () {

        if (drag) {
            
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            gamePos = gameObject.transform.position;
            vPos = mousePos - gamePos;
            gameObject.transform.position = mousePos + offSet;
        }
	
	}

    void OnMouseDown()
    {
        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        Vector2 p = new Vector2(transform.position.x, transform.position.y);

        float z = Vector2.Distance(mousePos, p);

        if (z <= 0.6f)
        {
            drag = true;

            if(kakash)
            gameObject.layer = 8;

        }
    }

    void OnMouseUp()
    {
        drag = false;
    }
}
