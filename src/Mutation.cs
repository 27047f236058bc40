/*
 * A creature the player can drag, which Rigidbody2D physics moves once it is released. After
 * release it falls, and on touching a collider tagged "land" it crawls left until it is destroyed.
 * The collision callbacks keep the Animator bool "life" true while the body is held or airborne
 * and false while it rests on land. It sets no flag on SecretContentController, but while dragged
 * it opens and closes the same mouths as the other creatures.
 */
using UnityEngine;

public class Mutation : MonoBehaviour {
    public bool drag;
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
    }
    void OnMouseDown () {
        drag = true;
        land = false;
        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        offSet = (Vector2) transform.position - mousePos;
        col2d.isTrigger = true;
        // Zeroing velocity drops any fall speed, so the body does not keep momentum under the
        // cursor.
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
            // z is forced to -5 on every physics step while held.
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f);
        }
        if (!drag && land) {
            // The body moves 0.5 units per second to the left in local space; starting from x = 0,
            // it reaches -7 after 14 seconds.
            gameObject.transform.Translate(Vector3.left * 0.5f * Time.fixedDeltaTime);
            if (gameObject.transform.position.x <= -7) {
                Destroy(gameObject);
            }
        } else if (gameObject.transform.position.y <= -15) {
            Destroy(gameObject);
        }
    }
    void OnMouseUp () {
        drag = false;
        col2d.isTrigger = false;
        // Clearing velocity again means a release starts from rest, with no throw.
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
        // Stay repeats the Enter update, so land becomes true again if leaving a second land
        // collider cleared it.
        if (coll.gameObject.tag == "land") {
            land = true;
            anim.SetBool("life", false);
        }
    }
    void OnCollisionExit2D (Collision2D coll) {
        if (coll.gameObject.tag == "land") {
            land = false;
            anim.SetBool("life", true);
        }
    }

    private void OnTriggerEnter2D(Collider2D coll) {
        // This runs only while held. "Sec_pewds" opens only when pewdsInt is 1, and "Mouth stund"
        // opens every time.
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
