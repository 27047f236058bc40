/*
 * A creature the player can drag, which falls under physics when released and crawls left on a
 * collider tagged "land". It is destroyed past x = -7 or below y = -15. Start sets wormOnPole or
 * bugOnPole on SecretContentController.inst, depending on which of worm and bug is checked, and
 * calls Oculus. Both removal paths reset the same flags to 0 before Destroy. Animator "life"
 * follows contact with land, and while held the body acts as a trigger for the mouth handling.
 */
using UnityEngine;

public class Worm : MonoBehaviour {
    public bool drag;
    public bool worm;
    public bool bug;
    Vector2 mousePos;
    Vector2 gamePos;
    Vector2 vPos;
    Vector2 offSet;
    Vector2 velocity2;
    bool land;
    Animator anim;
    Collider2D col2d;
    Rigidbody2D rig;
    SpriteRenderer sp;
    void Start () {
        anim = gameObject.GetComponent<Animator>();
        anim.SetBool("life", true);
        col2d = gameObject.GetComponent<Collider2D>();
        rig = GetComponent<Rigidbody2D>();
        sp = GetComponent<SpriteRenderer>();
        if (worm) {
            SecretContentController.inst.wormOnPole = 1;
        }
        if (bug) {
            SecretContentController.inst.bugOnPole = 1;
        }
        SecretContentController.inst.Oculus();
    }
    void OnMouseDown () {
        drag = true;
        land = false;
        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // offSet is the body's distance from the cursor at grab time, and it is reapplied on every
        // physics step.
        offSet = (Vector2) transform.position - mousePos;
        col2d.isTrigger = true;
        // Dropping velocity keeps a falling body from carrying its speed into the drag.
        rig.velocity = Vector2.zero;
        sp.sortingLayerName = "pupap";
    }
    void FixedUpdate () {
        if (drag) {
            anim.SetBool("life", true);
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            gamePos = gameObject.transform.position;
            vPos = mousePos - gamePos;
            gameObject.transform.position = mousePos + offSet;
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f);
        }
        if (!drag && land) {
            // The body moves 0.5 units per second to the left; from x = 0 it reaches -7, and is
            // removed, after 14 seconds.
            gameObject.transform.Translate(Vector3.left * 0.5f * Time.fixedDeltaTime);
            if (gameObject.transform.position.x <= -7) {
                if (worm) {
                    SecretContentController.inst.wormOnPole = 0;
                }
                if (bug) {
                    SecretContentController.inst.bugOnPole = 0;
                }
                Destroy(gameObject);
            }
        } else if (gameObject.transform.position.y <= -15) {
            if (worm) {
                SecretContentController.inst.wormOnPole = 0;
            }
            if (bug) {
                SecretContentController.inst.bugOnPole = 0;
            }
            Destroy(gameObject);
        }
    }
    void OnMouseUp () {
        drag = false;
        col2d.isTrigger = false;
        // Release starts from rest, so the body is not thrown.
        rig.velocity = Vector2.zero;
        sp.sortingLayerName = "main";
    }
    void OnCollisionEnter2D (Collision2D coll) {
        if (coll.gameObject.tag == "land") {
            land = true;
            anim.SetBool("life", false);
        }
    }
    void OnCollisionStay2D (Collision2D coll) {
        if (coll.gameObject.tag == "land") {
            land = true;
            anim.SetBool("life", false);
        }
    }
    void OnCollisionExit2D (Collision2D coll) {
        // Leaving land sets life back to true and halts the crawl until land is touched again.
        if (coll.gameObject.tag == "land") {
            land = false;
            anim.SetBool("life", true);
        }
    }

    private void OnTriggerEnter2D(Collider2D coll) {
        // This runs only while held. "Sec_pewds" opens only when pewdsInt is 1, and "Mouth stund"
        // opens every time; the exit handler mirrors this with CloseMouthe.
        if ( coll.gameObject.name == "Mouth" && drag) {
            if (SecretContentController.inst.pewdsInt == 1) {
                GameObject.Find("Sec_pewds").GetComponent<Dress>().OpenMouth();
            }
            GameObject.Find("Mouth stund").GetComponent<Dress>().OpenMouth();
        }
    }
    private void OnTriggerExit2D(Collider2D coll) {
        if ( coll.gameObject.name == "Mouth" && drag) {
            if (SecretContentController.inst.pewdsInt == 1) {
                GameObject.Find("Sec_pewds").GetComponent<Dress>().CloseMouthe();
            }
            GameObject.Find("Mouth stund").GetComponent<Dress>().CloseMouthe();
        }
    }

}
