/*
 * A creature the player can drag, which wanders between random points when not held and destroys
 * itself once it drifts outside a fixed box. Start sets flyOnPole or dragonflyOnPole on
 * SecretContentController.inst, depending on which flag is checked, and then calls Oculus. Leaving
 * the box resets the same flag to 0 before Destroy. The SelectTargerPos coroutine supplies
 * targetPos and moveTarget, which FixedUpdate follows; OnMouseDown stops that coroutine and
 * OnMouseUp restarts it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Dragonfly : MonoBehaviour {
    public bool drag;
    public bool fly;
    public bool dragonfly;
    Vector2 mousePos;
    Vector2 gamePos;
    Vector2 vPos;
    Vector2 offSet;
    Vector2 velocity2;
    public bool niam;
    Animator anim;
    Collider2D col2d;
    Vector2 targetPos;
    Vector2 moveTarget;
    public float speed;
    SpriteRenderer sp;
    void Start () {
        anim = gameObject.GetComponent<Animator>();
        col2d = gameObject.GetComponent<Collider2D>();
        StartCoroutine ("SelectTargerPos");
        sp = GetComponent<SpriteRenderer>();
        if (fly) {
            SecretContentController.inst.flyOnPole = 1;
        }
        if (dragonfly) {
            SecretContentController.inst.dragonflyOnPole = 1;
        }
        SecretContentController.inst.Oculus();
    }
    IEnumerator SelectTargerPos () {
        float time = Random.Range(0.7f, 2.5f);
        // x lies in -2 to 2 and y in 0 to 3.5. The sprite gets localScale x of -1 when the target
        // is to the right and 1 when it is to the left, and keeps its scale when x is equal.
        targetPos = new Vector2(Random.Range(-2f, 2f), Random.Range(0, 3.5f));
        if (targetPos.x > transform.position.x) {
            transform.localScale = new Vector2(-1, 1);
        }
        if (targetPos.x < transform.position.x) {
            transform.localScale = new Vector2(1, 1);
        }
        // moveTarget is the whole displacement, not a unit vector, so farther targets are
        // approached faster. For example, from (0,0) toward (1.5, 2) with speed 1 and a 0.02 s
        // step, each step moves (0.03, 0.04).
        moveTarget = targetPos - (Vector2) transform.position;
        yield return new WaitForSeconds(time);
        // Starting the coroutine again by name after the wait makes a loop, which a single
        // StopCoroutine("SelectTargerPos") ends.
        StartCoroutine ("SelectTargerPos");
    }
    void OnMouseDown () {
        drag = true;
        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // offSet keeps the grab point under the cursor, so the body does not jump to centre on the
        // mouse.
        offSet = (Vector2) transform.position - mousePos;
        // As a trigger, the held body reports OnTriggerEnter2D and OnTriggerExit2D, which the
        // mouth handlers below rely on.
        col2d.isTrigger = true;
        anim.SetBool("life", true);
        StopCoroutine ("SelectTargerPos");
        sp.sortingLayerName = "pupap";
    }
    void FixedUpdate () {
        if (drag) {
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            gamePos = gameObject.transform.position;
            vPos = mousePos - gamePos;
            gameObject.transform.position = mousePos + offSet;
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f);
        }
        if (!drag) {
            float distance = Vector2.Distance(targetPos, transform.position);
            // Movement pauses within 0.1 units of targetPos until the coroutine picks a new
            // target.
            if ( distance > 0.1f) {
                transform.Translate(moveTarget * speed * Time.deltaTime);
            }
            // Bounds are x beyond ±5 or y beyond ±6. This is checked only when the body is not
            // held.
            if (transform.position.x >= 5 || transform.position.x <= -5 || transform.position.y >= 6f || transform.position.y <= -6)
            {
                if (fly) {
                    SecretContentController.inst.flyOnPole = 0;
                }
                if (dragonfly) {
                    SecretContentController.inst.dragonflyOnPole = 0;
                }
                Destroy(gameObject);
            }
        }
    }
    void OnMouseUp () {
        niam = true;
        drag = false;
        col2d.isTrigger = false;
        anim.SetBool("life", false);
        StartCoroutine ("SelectTargerPos");
        sp.sortingLayerName = "main";
        // niam stays true for only 0.02 s after release.
        Invoke("CloseNiam", 0.02f);
    }
    void CloseNiam () {
        niam = false;
    }
    private void OnTriggerEnter2D(Collider2D coll) {
        // This runs only while held. "Sec_pewds" opens only when pewdsInt is 1, while "Mouth
        // stund" opens every time; the exit handler mirrors this with CloseMouthe.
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
