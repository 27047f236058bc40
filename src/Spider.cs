/*
 * A creature hanging from a SpringJoint2D whose anchor sits at y = 8, straight above it. It slowly
 * shortens its thread until it is removed. Start and OnMouseUp both move the anchor above the
 * current x and set the joint distance to the current gap, so the climb restarts from wherever the
 * body is. When the distance reaches 0.5, it calls Lamar(true), resets spiderOnPole and destroys
 * itself. Dragging disables the joint and hides cobweb until release.
 */
using UnityEngine;

public class Spider : MonoBehaviour {
    public bool drag;
    Vector2 mousePos;
    Vector2 gamePos;
    Vector2 vPos;
    Vector2 offSet;
    Vector2 velocity2;
    Animator anim;
    Collider2D col2d;
    SpringJoint2D spJoin2d;
    float disctance;
    public bool niam;
    SpriteRenderer sp;
    public GameObject cobweb;
    Rigidbody2D rig;
    void Start () {
        rig = GetComponent<Rigidbody2D>();
        sp = GetComponent<SpriteRenderer>();
        anim = gameObject.GetComponent<Animator>();
        col2d = gameObject.GetComponent<Collider2D>();
        spJoin2d = GetComponent<SpringJoint2D>();
        spJoin2d.connectedAnchor = new Vector2(gameObject.transform.position.x, 8f);
        disctance = Vector2.Distance(spJoin2d.connectedAnchor, transform.position);
        spJoin2d.distance = disctance;
        SecretContentController.inst.spiderOnPole = 1;
        SecretContentController.inst.Oculus();
    }
    void OnMouseDown () {
        spJoin2d.enabled = false;
        drag = true;
        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        offSet = (Vector2) transform.position - mousePos;
        col2d.isTrigger = true;
        anim.SetBool("life", true);
        // Zeroing velocity stops any swing that is under way when the body is grabbed.
        rig.velocity = Vector2.zero;
        cobweb.SetActive(false);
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
            // Random.Range with ints excludes the upper bound, so rand is 1 to 6. Each step
            // removes between a sixth of a step's time and a whole step's time, at most 1 unit per
            // second. A thread released at y = 2 (length 6) therefore lasts at least 5.5 seconds.
            int rand = Random.Range(1, 7);
            spJoin2d.distance -= Time.deltaTime / rand;
            if (spJoin2d.distance <= 0.5f) {
                SecretContentController.inst.Lamar(true);
                SecretContentController.inst.spiderOnPole = 0;
                Destroy(gameObject);
            }
        }
    }
    void OnMouseUp () {
        rig.velocity = Vector2.zero;
        cobweb.SetActive(true);
        drag = false;
        niam = true;
        col2d.isTrigger = false;
        anim.SetBool("life", false);
        spJoin2d.enabled = true;
        // The anchor x follows the drop point, so the thread hangs vertically instead of pulling
        // the body back sideways.
        spJoin2d.connectedAnchor = new Vector2(gameObject.transform.position.x, 8f);
        disctance = Vector2.Distance(spJoin2d.connectedAnchor, transform.position);
        spJoin2d.distance = disctance;
        // niam stays true for 0.1 s after release.
        Invoke("Niam", 0.1f);
        sp.sortingLayerName = "main";
    }
    void Niam () {
        niam = false;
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
