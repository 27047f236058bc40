/*
 * Enlarges the object to 1.3 scale in ScaleDown and restores scale 1 in ScaleUp, but only while
 * Game.inst reports neither boom nor move.
 */
using UnityEngine;

public class ButtonScript : MonoBehaviour {


    // Use this for initialization
    void Start () {
	
	}

    public void ScaleDown()
    {
        if (!Game.inst.boom && !Game.inst.move)
            gameObject.transform.localScale = new Vector2(1.3f, 1.3f);
    }

    public void ScaleUp()
    {
        if (!Game.inst.boom && !Game.inst.move)
            gameObject.transform.localScale = new Vector2(1f, 1f);
    }
}
