/*
 * Turns a shop item into a draggable sprite. Pressing it starts a two-frame animation and enlarges
 * it, and if the saved balance covers the price the item follows the pointer. Releasing it near
 * the mouth point feeds the matching food to Mouth. Releasing it far enough above its start
 * charges the balance, spawns the item prefab and saves. The trigger callbacks keep itNiamNiam and
 * the dress mouth state matched to overlap with the object named "Mouth", and DelayBack later
 * snaps the item home and clears the flags.
 */
using System.Collections;
using UnityEngine;

public class ControllerShop : MonoBehaviour{

    public bool drag = false;
    public GameObject nasekomiePref;
    public int selectCreatPref = 0;
    public bool itNiamNiam = false;
    /// <summary>
    /// offSet is the gap between the item and the pointer at press time, so the item keeps its grip
    /// point while dragged instead of jumping its centre under the cursor.
    /// </summary>
    private Vector2 mousePos, gamePos, vPos, offSet; Vector2 velocity2;
    /// <summary>
    /// Local position captured in Start: the home the item snaps back to, and the reference for the
    /// release height test in OnMouseUp.
    /// </summary>
    private Vector2 posGameObject;
    public Collider2D[] coll;

    public int price;
	private SpriteRenderer spRend;
	public Sprite[] sp;
    UnityEngine.UI.ScrollRect sr;
    public bool mous =false;

    public bool itBack = false, itBody = false, itColor = false, itEye = false, itGlasses = false, itHat = false, itNeck = false, itTail = false, itWing = false;
    private bool castil = false;
    public ControllerShop[] conShop;
    public Transform mouthPos;
    public bool footniam = false;
    float distanceObjAndMouthPos;
    public int NumFoot;
    public Dress dressScript;

    void Start()
    {
        posGameObject = gameObject.transform.localPosition;
        coll = GetComponents<Collider2D>();
        spRend = GetComponent<SpriteRenderer>();
        sr = GameObject.Find("Sections").GetComponent<UnityEngine.UI.ScrollRect>();
    }
    void Update()
    {
        if (drag == true)
        {
            mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            gamePos = gameObject.transform.position;
            vPos = mousePos - gamePos;
            // Example: an item at (2,1) pressed with the pointer at (1.5,0.5) gives offSet
            // (0.5,0.5), and moving the pointer to (3,2) puts the item at (3.5,2.5).
            gameObject.transform.position = mousePos + offSet;
        }
    }
    void FixedUpdate()
    {
    }
    void OnMouseDown(){   
	    mous = true;
        // The balance is reloaded from the PlayerPrefs key "maney" (7 when never saved) before the
        // price check. Only drag depends on it, so the scaling, animation and disabling below
        // still happen when the item is too expensive.
        Game.inst.killDuck =  PlayerPrefs.GetInt("maney", 7);
        if (Game.inst.killDuck >= price)
        {
         drag = true;  
        }
        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        offSet =  (Vector2)transform.position - mousePos;
        transform.localScale = new Vector2(130f, 130f);
        StartCoroutine("AnimSp");
        // Each listed ControllerShop is disabled while this item is held and re-enabled in
        // OnMouseUp.
        for (int i = 0; i < conShop.Length; i++)
        {
            conShop[i].enabled = false;
        } 
    }

    /// <summary>
    /// Alternates the first two sprites every 0.1 s and restarts itself by name, so it loops until
    /// OnMouseUp stops it by the same name.
    /// </summary>
    IEnumerator AnimSp()
    {
        for (int i = 0; i < 2; i++)
        {
            spRend.sprite = sp[i];
            yield return new WaitForSeconds(0.1f);
        }
        StartCoroutine("AnimSp");
    }
    void OnMouseUp()
    {
        // Passing false resets the Lamar counter in SecretContentController.
        SecretContentController.inst.Lamar(false); mous = false; drag = false;
        for (int i = 0; i < conShop.Length; i++)
        {
            conShop[i].enabled = true;
        }

        StopCoroutine("ColliderDrag");
        StopCoroutine("AnimSp");
        // otkl is the upward move in local units. A start y of 0 and a release y of 150 gives 150,
        // which is above 120, so the purchase branch runs, while 80 only sends the item home.
        Vector2 otklPos = (Vector2)gameObject.transform.localPosition - posGameObject;
        float otkl = otklPos.y;
        Vector2 gamePosit = gameObject.transform.position;
        Vector2 mouthposVect2 = new Vector2(mouthPos.position.x, mouthPos.position.y) ;     
          distanceObjAndMouthPos = Vector2.Distance(gamePosit, mouthposVect2);
        // Within 0.95 world units of the mouth point, NumFoot 0–4 selects the Mouth feeding
        // method. Other values feed nothing but still set footniam.
        if(distanceObjAndMouthPos <= 0.95f){
            switch (NumFoot)
            {case 0:  Mouth.inst.ShopWormNiam();   break;
             case 1:  Mouth.inst.ShopBugNiam();    break;
             case 2:  Mouth.inst.ShopSpiderNiam(); break;
             case 3:  Mouth.inst.ShopFlyNiam();    break;
             case 4:  Mouth.inst.ShopDrogonflyNiam(); break;
            }
           footniam = true;  
        }
        if (otkl <= 120)
        {
            StartCoroutine("DelayBack");
        }
        else if (Game.inst.boom == false)
        {
            // Each case reloads the balance, subtracts the item cost (2, 10, 15, 20 or 25) and
            // saves. itNiamNiam guards only Instantiate, so the subtraction runs whether or not
            // the prefab was spawned.
            switch (selectCreatPref)
            {
                case 0:
                    // Case 0 spawns and charges only once TutorController has reached step 4.
                    // Before that it only refreshes the display and saves.
                    if (itNiamNiam == false  && TutorController.inst.stepsTutor >= 4)
                    {
                        Instantiate(nasekomiePref, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y,-5f), Quaternion.identity);
                        gameObject.transform.localPosition = posGameObject;
                    }
                    Game.inst.killDuck =  PlayerPrefs.GetInt("maney", 7);
                    if (TutorController.inst.stepsTutor >= 4)
                    {
                        Game.inst.killDuck -= 2; 
                    }
                    Game.inst.TextKiilDuck(); Game.inst.Save();
                    break;
                case 1: if (itNiamNiam == false )
                    {
                        Instantiate(nasekomiePref, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f), Quaternion.identity);
                        gameObject.transform.localPosition = posGameObject;
                    }
                    Game.inst.killDuck =  PlayerPrefs.GetInt("maney", 7);
                    Game.inst.killDuck -= 10; Game.inst.TextKiilDuck();  Game.inst.Save();
                    break;
                case 2: if (itNiamNiam == false )
                    {
                        Instantiate(nasekomiePref, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f), Quaternion.identity);
                        gameObject.transform.localPosition = posGameObject;
                    }
                    Game.inst.killDuck =  PlayerPrefs.GetInt("maney", 7);
                    Game.inst.killDuck -= 15; Game.inst.TextKiilDuck();  Game.inst.Save();
                    break;
                case 3: if (itNiamNiam == false )
                    {
                        Instantiate(nasekomiePref, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f), Quaternion.identity);
                        gameObject.transform.localPosition = posGameObject;
                    }
                    Game.inst.killDuck =  PlayerPrefs.GetInt("maney", 7);
                    Game.inst.killDuck -= 20; Game.inst.TextKiilDuck();  Game.inst.Save();
                    break;
                case 4: if (itNiamNiam == false )
                    {
                        Instantiate(nasekomiePref, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, -5f), Quaternion.identity);
                        gameObject.transform.localPosition = posGameObject;
                    }
                    Game.inst.killDuck =  PlayerPrefs.GetInt("maney", 7);
                    Game.inst.killDuck -= 25; Game.inst.TextKiilDuck();  Game.inst.Save();
                    break;
            }
            StartCoroutine("DelayBack");

        }
       // Undoes the 130 scale set in OnMouseDown after 0.15 s.
       Invoke("LcScale", 0.15f);
    }
    void LcScale(){
        transform.localScale = new Vector2(100f, 100f);
    }

    /// <summary>
    /// Hides the sprite for 0.08 s while moving it home, clears itNiamNiam after another 0.2 s and
    /// clears footniam after a further 0.5 s.
    /// </summary>
    IEnumerator DelayBack()
    {
        spRend.enabled = false;
        yield return new WaitForSeconds(0.08f);
        gameObject.transform.localPosition = posGameObject;
        spRend.enabled = true;
        yield return new WaitForSeconds(0.2f);
        itNiamNiam = false;
        yield return new WaitForSeconds(0.5f);
        footniam = false;
    }

  /// <summary>
  /// Runs every physics step while the item overlaps a collider named "Mouth". When pewdsInt is 1
  /// the "Sec_pewds" Dress opens too, so both mouths open together.
  /// </summary>
  void OnTriggerStay2D(Collider2D coll)
    {
   if (coll.gameObject.name == "Mouth")
   {
       print("itnamnaiam true");
             itNiamNiam = true;
                dressScript.OpenMouth();
                if(SecretContentController.inst.pewdsInt == 1){  GameObject.Find("Sec_pewds").GetComponent<Dress>().OpenMouth();  }
    }
    }
    /// <summary>
    /// Reverses OnTriggerStay2D when the item leaves the mouth collider.
    /// </summary>
    void OnTriggerExit2D(Collider2D coll){
        if (coll.gameObject.name == "Mouth")
        {
            itNiamNiam = false;
            dressScript.CloseMouthe();
            if(SecretContentController.inst.pewdsInt == 1){  GameObject.Find("Sec_pewds").GetComponent<Dress>().CloseMouthe();  }
        }
    }
}
