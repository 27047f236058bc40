/*
 * Runs a tap-to-inflate duck in Unity. Each tap raises a float inflation level, and Update drains
 * it over time and maps it to one of eight sprite frames plus a hand-tuned pose for every body
 * part. When the level passes 0.9 the duck becomes a looping balloon, which a click on its
 * collider or the Space key pops. A pop adds one to a counter kept in PlayerPrefs, plays a
 * two-frame burst, and walks a new duck in from the left until it reaches its rest spot, where
 * tapping is allowed again. The idle, balloon, burst and squash loops are coroutines that restart
 * themselves by name, so StopCoroutine with the same string ends each loop. The same component
 * also handles music on/off, purchase rewards, a magazine view opened by swapping cameras, and a
 * numbered sound table.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class Game : MonoBehaviour
{
    public Animator animatorBallon;
    public GameObject plusOne;
    public Camera cameraMagazine;
    public Camera mainCameraGame;
    public GameObject duck;
    public Collider2D duckColl;
    /// <summary>
    /// Receives the "Open" and "Close" triggers from OpenMagazine.
    /// </summary>
    public Animator magazine;
    public Kakashka kakshkaScript;
    public FoodShop[] foodShopControl;
    public ScaleImg sclimg;
    public Animator animDuckTransform;
    public Transform leg;
    public SpriteRenderer legSp;
    public Dress legScripts;
    public SpriteRenderer shodow;
    public Transform shodowPos;
    public Animator shodowAnimControl;
    public Transform foot1;
    public Transform foot2;
    public Transform eye;
    public Transform glasses;
    public Transform mouth;
    public Transform tail;
    public Transform hat;
    public Transform back;
    public Transform neck;
    public Transform wing;
    public Transform chest;
    public Transform hair;
    public GameObject body;
    public GameObject mask;
    public GameObject puk;
    public GameObject kakashkaObj;
    SpriteRenderer renderDuck;
    Animator animDuck;
    Collider2D colDuck;
    public SpriteRenderer alphaDuck;
    /// <summary>
    /// Indexed by the inflation frame i, so it needs at least eight entries (0 to 7), like
    /// spriteDuck and sWingDuckBallon.
    /// </summary>
    public Sprite[] alpha;
    public Sprite standAlpha;
    public Sprite bigAlpha;
    public SpriteRenderer alphaSpMouth;
    /// <summary>
    /// Indexed 0 to 8; index 8 is used only at the moment the duck turns into a balloon.
    /// </summary>
    public Sprite[] spAlphaMouth;
    public Sprite spAlphaStandMouth;
    /// <summary>
    /// Set while the duck shows frame 0, 1 or 2; the next AnimSun tick puts the standing mouth
    /// overlay back and then clears the flag.
    /// </summary>
    public bool alhaStand;
    public Sprite[] spriteDuck;
    /// <summary>
    /// Idle frames cycled by w through 0, 1, 2, so this and sWingDuckStun need at least three
    /// entries.
    /// </summary>
    public Sprite[] sStunDuck;
    /// <summary>
    /// Balloon frames cycled by k through 0, 1, 2; ballonAlphaWing must hold at least nine entries
    /// because AnimBalloon always reads index 8.
    /// </summary>
    public Sprite[] sBalloonDuck;
    public Sprite[] sBoomDuck;
    public Sprite[] sMoveDuck;
    /// <summary>
    /// Two burst frames indexed by l (0 and 1) in AnimBoom, shared with sBoomDuck.
    /// </summary>
    public Sprite[] alphaBoom;
    public RectTransform panelBallon;
    public Transform wingPos;
    public SpriteRenderer wingSp;
    public Sprite[] sWingDuckStun;
    public Sprite[] sWingDuckBallon;
    public Sprite[] bigBallonWing;
    public SpriteRenderer alphaWing;
    public Sprite standAlhaWing;
    public Sprite[] ballonAlphaWing;
    public Transform maskWingPos;
    public Renderer renMaskPos;
    public SpriteRenderer mouthMaskSp;
    public Transform maskForBoom;
    [HideInInspector]
    public int i;
    [HideInInspector]
    public int w;
    /// <summary>
    /// k, l and t are the frame counters for the balloon (0 to 2), the burst (0 to 1) and the
    /// walking leg (0 to 5).
    /// </summary>
    int k;
    int l;
    int t;
    /// <summary>
    /// Inflation level. Each accepted tap adds 0.17 (0.125 with TESTBALLON), and while inflating
    /// Update removes a third of the elapsed seconds. A single tap's 0.17 therefore drains in about
    /// 0.51 s if no further tap comes.
    /// </summary>
    public float puting;
    bool tutorial = true;
    /// <summary>
    /// boom is true while a balloon waits to be popped, and move is true while a new duck walks in;
    /// Tap ignores input while either is set.
    /// </summary>
    public bool boom;
    public bool move;
    bool startScale;
    /// <summary>
    /// inflated holds the balloon pose each frame; inflate means puting is being drained and mapped
    /// to frames.
    /// </summary>
    public bool inflated;
    public bool inflate;
    /// <summary>
    /// Pop counter, mirrored to PlayerPrefs key "maney" (default 7); the methods that add to it
    /// reload the stored value first.
    /// </summary>
    public int killDuck;
    public TextMesh textKillDuck;
    /// <summary>
    /// By use in this class: 0 loops while inflating, 1 plays on a pop, 2 plays during the walk-in,
    /// 3 plays on each accepted tap.
    /// </summary>
    public AudioSource[] snd;
    public AudioSource buttonSnd;
    public AudioSource eatSnd;
    public AudioSource mindSnd;
    public AudioSource objects_createSnd;
    public AudioSource objects_deleteSnd;
    public AudioSource open_backSnd;
    public AudioSource otryjkaSmd;
    public AudioSource shitfromassSnd;
    public AudioSource unpixelateSnd;
    public AudioSource unpixelate_revertSnd;
    public AudioSource cameraSnd;
    public Button tapClick;
    public GameObject tutorialBoom;
    /// <summary>
    /// When set, taps add 0.125 and puting no longer drains, so eight taps (1.0) are needed to pass
    /// 0.9.
    /// </summary>
    public bool TESTBALLON;
    public GameObject musicProject;
    public Image musicImg;
    public Sprite[] musicSp;
    /// <summary>
    /// While true, AnimSun stops changing the idle sprites.
    /// </summary>
    public bool ShareActive;
    /// <summary>
    /// Assigned in Start, so it is null until this component has started.
    /// </summary>
    public static Game inst;
    /// <summary>
    /// 0 means music on and 1 means off; saved under "musicOffOn".
    /// </summary>
    int musicOffOn;
    /// <summary>
    /// Blocks taps for 0.1 s after each accepted tap; NotapM clears it.
    /// </summary>
    bool noTap;
    /// <summary>
    /// 0 means the next OpenMagazine call opens the magazine, 1 means it closes it.
    /// </summary>
    public int mg;
    /// <summary>
    /// True during a magazine open/close transition; OpenMagazine ignores calls until the Invoke
    /// callbacks clear it.
    /// </summary>
    bool magazineop;
    public GameObject magazineObj;
    void Start()
    {
        // Keeps the device screen from dimming while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Load has to run before the counter text and СheckFoodShop below, because both read
        // killDuck.
        Load();
        magazineObj.SetActive(false);
        inst = this;
        textKillDuck.text = killDuck.ToString();

        renderDuck = duck.GetComponent<SpriteRenderer>();
        animDuck = duck.GetComponent<Animator>();
        colDuck = duck.GetComponent<Collider2D>();

        // Started by name so that Tap and Update can stop it with StopCoroutine("AnimSun").
        StartCoroutine("AnimSun");


        СheckFoodShop();
        inflated = false;
        musicOffOn = PlayerPrefs.GetInt("musicOffOn", 0);

        // A saved 1 restores the muted state: music object off and the second icon shown.
        if (musicOffOn == 1)
        {
            musicProject.SetActive(false);
            musicImg.sprite = musicSp[1];
        }
    }
    /// <summary>
    /// Decides by the music object's active state rather than by musicOffOn, and plays the button
    /// sound only when switching music on.
    /// </summary>
    public void OffOnMusic()
    {
        if (!musicProject.active)
        {
            musicOffOn = 0;
            PlayerPrefs.SetInt("musicOffOn", musicOffOn);
            musicProject.SetActive(true);
            musicImg.sprite = musicSp[0];
            Snd(0);
        }
        else
        {
            musicOffOn = 1;
            PlayerPrefs.SetInt("musicOffOn", musicOffOn);
            musicProject.SetActive(false);
            musicImg.sprite = musicSp[1];
        }
    }

    public void Save()
    {
        PlayerPrefs.SetInt("maney", killDuck);
    }

    void Load()
    {
        killDuck = PlayerPrefs.GetInt("maney", 7);
    }


    public void Tap()
    {
        // Runs on every call, even when the tap is then ignored.
        snd[0].Stop();
        duckColl.enabled = true;
        // A tap counts only when no balloon is waiting, no duck is walking in, and at least 0.1 s
        // has passed since the last accepted tap.
        if (!boom && !move && !noTap)
        {
            SecretContentController.inst.duckhat(true);
            ShopController.inst.TapFillAmoutOne();
            snd[3].Play();
            puk.active = false;
            // Stopping the idle loop hands sprite control to Update; Puk is restarted so its
            // delays count from this tap, and a pending KakashkaOn is cancelled.
            StopCoroutine("AnimSun");
            StopCoroutine("Puk");
            StartCoroutine("Puk");
            StopCoroutine("KakashkaOn");
            if (!TESTBALLON)
            {
                // Example: from rest one tap gives 0.17, which Update maps to frame 2; six taps in
                // quick succession reach about 1.02 minus drain, which passes 0.9 and makes a
                // balloon.
                puting += 0.17f;
            }
            else
            {
                puting += 0.125f;
            }
            inflate = true;
            noTap = true;
            // Clears noTap after 0.1 s.
            Invoke("NotapM", 0.1f);
        }
    }

    void NotapM()
    {
        noTap = false;
    }

    /// <summary>
    /// 0.2 s after a tap, if still inflating, shows puk and starts sound 0. If inflation is still
    /// active 1.9 s after the tap, sets kakshkaScript.creatKakashka. Each new tap restarts this
    /// timer.
    /// </summary>
    IEnumerator Puk()
    {
        yield return new WaitForSeconds(0.2f);
        if (inflate)
        {
            puk.active = true;
            snd[0].Play();
        }
        yield return new WaitForSeconds(1.7f);
        if (inflate)
        {
            kakshkaScript.creatKakashka = true;
        }

    }

    /// <summary>
    /// Started by Update when puting reaches zero. It shows kakashkaObj, and then plays sound 7 a
    /// further 0.2 s later, only if Puk had already set creatKakashka.
    /// </summary>
    IEnumerator KakashkaOn()
    {
        yield return new WaitForSeconds(0.2f);
        if (kakshkaScript.creatKakashka)
        {
            kakashkaObj.active = true;
            yield return new WaitForSeconds(0.2f);
            Snd(7);
        }

    }
    /// <summary>
    /// One idle tick, then it starts itself again, so the idle sprites change every 0.1 s and cycle
    /// through three frames.
    /// </summary>
    IEnumerator AnimSun()
    {
        // The rest pose is skipped while a duck walks in, since AnimBoom has already placed the
        // parts for walking.
        if (!move)
        {
            leg.localPosition = new Vector2(0.106f, -1.733f);
            foot1.localPosition = new Vector2(0.071f, -2.214f);
            foot2.localPosition = new Vector2(0.959f, -2.064f);
            foot1.eulerAngles = new Vector3(0, 0, 0);
            foot2.eulerAngles = new Vector3(0, 0, 0);
            eye.localPosition = new Vector2(0.73f, 0.95f);
            eye.localEulerAngles = new Vector3(0, 0, 0);
            glasses.localPosition = new Vector2(0.73f, 0.95f);
            mouth.localPosition = new Vector2(0, 0);

            tail.localPosition = new Vector2(0, -2.48f);

            puk.transform.localPosition = new Vector2(-1.243f, 1.06f);
            hat.transform.localPosition = new Vector2(0, 0);
            wingPos.localPosition = new Vector2(0, 2.51f);
            shodowPos.localScale = new Vector2(80, 80);

            back.localPosition = new Vector2(0f, 0f);
            neck.localPosition = new Vector2(0f, 0f);
            wing.localPosition = new Vector2(0f, 0f);
            chest.localPosition = new Vector2(0f, 0f);
            hair.localPosition = new Vector2(0.674f, 1.648001f);

        }
        yield return new WaitForSeconds(0.1f);
        snd[0].Stop();
        puk.active = false;
        // Restores the standing mouth overlay only after a low inflation frame has set alhaStand.
        if (alhaStand)
        {
            alphaSpMouth.sprite = spAlphaStandMouth;

        }
        alhaStand = false;
        if (!ShareActive)
        {
            wingSp.sprite = sWingDuckStun[w];
            alphaWing.sprite = standAlhaWing;
            renderDuck.sprite = sStunDuck[w];
            alphaDuck.sprite = standAlpha;
            w += 1;
            if (w == 3)
            {
                w = 0;
            }
        }
        StartCoroutine("AnimSun");
    }

    /// <summary>
    /// Counts i down by one every 0.2 s, showing spriteDuck[i] and keeping sound 0 playing. It
    /// expects i ≥ 1 on entry because it reads the sprite after decrementing and before the clamp.
    /// At 0 it ends inflation and resumes the idle loop.
    /// </summary>
    IEnumerator AnimDuck()
    {
        yield return new WaitForSeconds(0.2f);
        i -= 1;
        renderDuck.sprite = spriteDuck[i];
        if (i <= 0)
        {
            i = 0;
            inflate = false;
            renderDuck.sprite = spriteDuck[i];
            snd[0].Stop();
            StartCoroutine("AnimSun");
            StopCoroutine("AnimDuck");
        }
        else
        {
            StartCoroutine("AnimDuck");
            if (!snd[0].isPlaying)
            {
                snd[0].Play();

            }

        }
    }

    /// <summary>
    /// The sprite is set before the wait so the balloon shows in the same frame the loop starts;
    /// after that it advances k every 0.1 s.
    /// </summary>
    IEnumerator AnimBalloon()
    {
        renderDuck.sprite = sBalloonDuck[k];
        alphaDuck.sprite = bigAlpha;

        yield return new WaitForSeconds(0.1f);
        renderDuck.sprite = sBalloonDuck[k];
        alphaDuck.sprite = bigAlpha;

        wingSp.sprite = bigBallonWing[k];
        alphaWing.sprite = ballonAlphaWing[8];
        k += 1;
        if (k == 3)
        {
            k = 0;
        }
        StartCoroutine("AnimBalloon");
    }

    /// <summary>
    /// Plays two burst frames 0.1 s apart, with the mask placed per frame, while body sits at world
    /// (0, 50). After the second frame it resets the duck for the walk-in.
    /// </summary>
    IEnumerator AnimBoom()
    {

        body.transform.position = new Vector2(0, 50);

        if (l == 0)
        {
            maskForBoom.localPosition = new Vector2(0.03f, 2.42f);
            maskForBoom.localScale = new Vector2(0.98f, 0.86f);
        }
        if (l == 1)
        {
            maskForBoom.localPosition = new Vector2(0f, 2.92f);
            maskForBoom.localScale = new Vector2(0.98f, 0.84f);
        }
        alphaDuck.sprite = alphaBoom[l];
        renderDuck.sprite = sBoomDuck[l];
        yield return new WaitForSeconds(0.1f);


        l += 1;

        // Reached after frame 1; restores body and resets every flag and part for a walking duck.
        if (l == 2)
        {
            body.transform.localPosition = new Vector2(0, 2.48f);
            l = 0;
            move = true;
            inflated = false;
            inflate = false;
            // Overwritten a few lines below; the later value leaves the duck at x = -6, where
            // Update's move branch walks it right.
            duck.transform.position = new Vector3(-0.25f, -1.3875f, duck.transform.position.z);
            tail.localPosition = new Vector2(0, -2.48f);
            mouth.localPosition = new Vector2(0, 0);
            mouth.localScale = new Vector2(1, 1);
            mouth.localEulerAngles = new Vector3(0, 0, 0);
            mouthMaskSp.enabled = true;
            wingPos.localPosition = new Vector2(0, 2.51f);

            eye.localPosition = new Vector2(0.73f, 0.95f);
            eye.localEulerAngles = new Vector3(0, 0, 0);

            glasses.localPosition = new Vector2(0.73f, 0.95f);

            leg.localPosition = new Vector2(-0.05f, -1.81f);
            leg.localScale = new Vector2(1, 1);

            foot1.localPosition = new Vector2(0.071f, -2.214f);
            foot2.localPosition = new Vector2(0.959f, -2.064f);
            foot1.eulerAngles = new Vector3(0, 0, 0);
            foot2.eulerAngles = new Vector3(0, 0, 0);

            hat.transform.localPosition = new Vector2(0, 0);
            duck.transform.position = new Vector3(-6f, -1.8875f, duck.transform.position.z);
            shodowPos.position = new Vector2(duck.transform.position.x, shodowPos.position.y);
            shodowPos.localScale = new Vector2(80, 80);

            back.localPosition = new Vector2(0f, 0f);
            neck.localPosition = new Vector2(0f, 0f);
            wing.localPosition = new Vector2(0f, 0f);
            chest.localPosition = new Vector2(0f, 0f);
            hair.localPosition = new Vector2(0.674f, 1.648001f);


            // legScripts is told not to move until Update calls Move on arrival.
            legScripts.NoMove();
            shodow.enabled = true;
            maskForBoom.localPosition = new Vector2(-0.02f, 2.52f);
            maskForBoom.localScale = new Vector2(1, 1);
            StopCoroutine("AnimBoom");
            // Idle and squash loops run during the walk-in; Update stops ScaleDuck when the duck
            // arrives.
            StartCoroutine("AnimSun");
            StartCoroutine("ScaleDuck");
        }
        else
        {
            StartCoroutine("AnimBoom");
        }

    }

    /// <summary>
    /// Advances the leg sprite every 0.2 s through six frames and wraps t at 6.
    /// </summary>
    IEnumerator AnimMove()
    {
        yield return new WaitForSeconds(0.2f);
        legSp.sprite = sMoveDuck[t];

        t += 1;
        if (t == 6)
        {
            t = 0;
        }
        StartCoroutine("AnimMove");
    }

    void Update()
    {
        if (inflate && !TESTBALLON)
        {
            // Drains one third of a unit per second; TESTBALLON disables this.
            puting -= Time.deltaTime / 3;
        }
        if (inflate)
        {
            // Thresholds step by 0.125 up to 0.75, then 0.9 and 1.3. For example, puting 0.3 falls
            // in (0.25, 0.375] and selects frame 3. A value above 1.3 matches no branch and leaves
            // i unchanged.
            if (puting <= 0f)
            {
                // Fully deflated: disables the collider until the next tap, shows frame 0,
                // restarts idle and tries KakashkaOn.
                duckColl.enabled = false;
                i = 0;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
                duck.transform.position = new Vector3(-0.25f, -1.8875f, 0f);
                alhaStand = true;
                snd[0].Stop();
                StopCoroutine("AnimSun");
                StartCoroutine("AnimSun");

                StartCoroutine("KakashkaOn");

                // inflate is cleared, but the switch below still applies the frame-0 pose in this
                // same Update.
                inflate = false;
            }
            else if (puting <= 0.125f)
            {
                alhaStand = true;

                i = 1;

                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
            }
            else if (puting <= 0.25f)
            {
                alhaStand = true;

                i = 2;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
            }
            else if (puting <= 0.375f)
            {

                i = 3;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
            }
            else if (puting <= 0.5f)
            {

                i = 4;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
            }
            else if (puting <= 0.625f)
            {

                i = 5;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
            }
            else if (puting <= 0.75f)
            {

                i = 6;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];
            }
            else if (puting <= 0.9f)
            {

                i = 7;
                renderDuck.sprite = spriteDuck[i];
                alphaDuck.sprite = alpha[i];
                wingSp.sprite = sWingDuckBallon[i];
                alphaWing.sprite = ballonAlphaWing[i];
                alphaSpMouth.sprite = spAlphaMouth[i];

            }
            else if (puting <= 1.3f)
            {
                inflated = true;
                inflate = false;
                i = 8;
                alphaSpMouth.sprite = spAlphaMouth[i];
                i = 0;
                StopCoroutine("AnimSun");
                StopCoroutine("AnimDuck");
                StartCoroutine("AnimBalloon");


                boom = true;
                // The boom tutorial runs only while the tutorial step counter is zero or below.
                if (TutorController.inst.stepsTutor <= 0)
                {
                    TutorController.inst.BoomTutor();
                }
            }
            // Each case is a hand-placed pose for frame i. Cases 3 to 7 also call duckhat(false),
            // and the shadow scale shrinks from 80 at frame 2 to 55 at frame 7.
            switch (i)
            {
                case 0:
                    duck.transform.position = new Vector3(-0.25f, -1.8875f, duck.transform.position.z);
                    leg.localPosition = new Vector2(0.15f, -1.716f);
                    foot1.localPosition = new Vector2(0.152f, -2.215f);
                    foot2.localPosition = new Vector2(1.015f, -2.105f);
                    foot1.eulerAngles = new Vector3(0, 0, 0);
                    foot2.eulerAngles = new Vector3(0, 0, 0);

                    eye.localPosition = new Vector2(0.85f, 0.95f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.85f, 0.95f);
                    glasses.localEulerAngles = new Vector3(0, 0, 0);
                    mouth.localPosition = new Vector2(0.1f, 0.071f);
                    mouth.localEulerAngles = new Vector3(0, 0, 0);





                    tail.localPosition = new Vector2(-0.05f, -2.33f);

                    puk.transform.localPosition = new Vector2(-1.243f, 1.06f);
                    hat.transform.localPosition = new Vector2(0.06f, 0);

                    wingPos.localPosition = new Vector2(0.21f, 2.9f);

                    back.localPosition = new Vector2(0.02f, 0.36f);
                    neck.localPosition = new Vector2(0.11f, 0f);
                    wing.localPosition = new Vector2(-0.16f, 0.09f);
                    chest.localPosition = new Vector2(0.06f, 0.02f);
                    hair.localPosition = new Vector2(0.674f, 1.648001f);
                    break;
                case 1:
                    duck.transform.position = new Vector3(-0.22f, -1.9375f, duck.transform.position.z);
                    leg.localPosition = new Vector2(0.106f, -1.721f);
                    foot1.localPosition = new Vector2(0.09f, -2.206f);
                    foot2.localPosition = new Vector2(0.948f, -2.052f);
                    foot1.eulerAngles = new Vector3(0, 0, 0);
                    foot2.eulerAngles = new Vector3(0, 0, 0);

                    eye.localPosition = new Vector2(0.804f, 0.968f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.804f, 0.968f);
                    glasses.localEulerAngles = new Vector3(0, 0, 353);
                    mouth.localPosition = new Vector2(0.15f, 0.05f);
                    mouth.localEulerAngles = new Vector3(0, 0, 0);

                    tail.localPosition = new Vector2(-0.13f, -2.23f);

                    puk.transform.localPosition = new Vector2(-1.35f, 1.03f);
                    hat.transform.localPosition = new Vector2(0.09f, 0.09f);

                    wingPos.localPosition = new Vector2(0.19f, 2.97f);

                    back.localPosition = new Vector2(0.02f, 0.59f);
                    neck.localPosition = new Vector2(0.14f, 0.14f);
                    wing.localPosition = new Vector2(-0.21f, 0.14f);
                    chest.localPosition = new Vector2(0.12f, 0.02f);
                    hair.localPosition = new Vector2(0.674f, 1.648001f);
                    break;
                case 2:
                    duck.transform.position = new Vector3(-0.2f, -1.8375f, duck.transform.position.z);
                    leg.localPosition = new Vector2(-0.009f, -1.724f);
                    foot1.localPosition = new Vector2(-0.021f, -2.202f);
                    foot2.localPosition = new Vector2(0.829f, -2.051f);
                    foot1.eulerAngles = new Vector3(0, 0, 0);
                    foot2.eulerAngles = new Vector3(0, 0, 0);

                    eye.localPosition = new Vector2(0.714f, 1.035f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.714f, 1.035f);
                    glasses.localEulerAngles = new Vector3(0, 0, 0);
                    mouth.localPosition = new Vector2(0.162f, 0.188f);
                    mouth.localEulerAngles = new Vector3(0, 0, 5);
                    tail.localPosition = new Vector2(-0.26f, -2.05f);

                    puk.transform.localPosition = new Vector2(-1.42f, 0.95f);
                    hat.transform.localPosition = new Vector2(-0.04f, 0.14f);
                    shodowPos.localScale = new Vector2(80, 80);
                    wingPos.localPosition = new Vector2(0.12f, 2.96f);

                    back.localPosition = new Vector2(-0.15f, 0.88f);
                    neck.localPosition = new Vector2(0.03f, 0.25f);
                    wing.localPosition = new Vector2(-0.42f, 0.39f);
                    chest.localPosition = new Vector2(0.24f, 0.19f);
                    hair.localPosition = new Vector2(0.674f, 1.78f);
                    break;
                case 3:
                    SecretContentController.inst.duckhat(false);
                    duck.transform.position = new Vector3(-0.17f, -1.7875f, duck.transform.position.z);
                    leg.localPosition = new Vector2(0.023f, -1.716f);
                    foot1.localPosition = new Vector2(-0.016f, -2.181f);
                    foot2.localPosition = new Vector2(0.852f, -2.05f);
                    foot1.eulerAngles = new Vector3(0, 0, 0);
                    foot2.eulerAngles = new Vector3(0, 0, 0);

                    eye.localPosition = new Vector2(0.73f, 1.056f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.73f, 1.056f);
                    glasses.localEulerAngles = new Vector3(0, 0, 355);
                    mouth.localPosition = new Vector2(0.106f, 0.286f);
                    mouth.localEulerAngles = new Vector3(0, 0, 5);
                    tail.localPosition = new Vector2(-0.44f, -1.82f);
                    hat.transform.localPosition = new Vector2(-0.04f, 0.14f);

                    wingPos.localPosition = new Vector2(0.08f, 2.94f);

                    shodowPos.localScale = new Vector2(75, 75);
                    back.localPosition = new Vector2(-0.38f, 1.09f);
                    neck.localPosition = new Vector2(0.03f, 0.29f);
                    wing.localPosition = new Vector2(-0.6f, 0.5f);
                    chest.localPosition = new Vector2(0.34f, 0.33f);
                    hair.localPosition = new Vector2(0.674f, 1.78f);

                    break;
                case 4:
                    SecretContentController.inst.duckhat(false);
                    duck.transform.position = new Vector3(-0.13f, -1.6875f, duck.transform.position.z);
                    leg.localPosition = new Vector2(0.105f, -1.477f);
                    foot1.localPosition = new Vector2(-0.034f, -2.153f);
                    foot2.localPosition = new Vector2(0.904f, -1.917f);
                    foot1.eulerAngles = new Vector3(0, 0, 330);
                    foot2.eulerAngles = new Vector3(0, 0, 345);

                    eye.localPosition = new Vector2(0.87f, 1.06f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.87f, 1.06f);
                    glasses.localEulerAngles = new Vector3(0, 0, 355);
                    mouth.localPosition = new Vector2(0.334f, 0.268f);
                    mouth.localEulerAngles = new Vector3(0, 0, 5);
                    mouth.localScale = new Vector2(1, 1);
                    tail.localPosition = new Vector2(-0.54f, -1.56f);
                    puk.transform.localPosition = new Vector2(-1.75f, 1.44f);
                    hat.transform.localPosition = new Vector2(0.12f, 0.14f);


                    wingPos.localPosition = new Vector2(0.22f, 2.83f);

                    shodowPos.localScale = new Vector2(70, 70);
                    back.localPosition = new Vector2(-0.11f, 1.45f);
                    neck.localPosition = new Vector2(0.2f, 0.33f);
                    wing.localPosition = new Vector2(-0.81f, 0.44f);
                    chest.localPosition = new Vector2(0.53f, 0.37f);
                    hair.localPosition = new Vector2(0.77f, 1.68f);
                    break;
                case 5:
                    SecretContentController.inst.duckhat(false);
                    duck.transform.position = new Vector3(-0.09f, -1.5875f, duck.transform.position.z);
                    leg.localPosition = new Vector2(0.08f, -1.53f);
                    foot1.localPosition = new Vector2(-0.16f, -2.28f);
                    foot2.localPosition = new Vector2(0.79f, -2.06f);
                    foot1.eulerAngles = new Vector3(0, 0, 310);
                    foot2.eulerAngles = new Vector3(0, 0, 325);

                    eye.localPosition = new Vector2(0.91f, 1.03f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.91f, 1.03f);
                    glasses.localEulerAngles = new Vector3(0, 0, 355);
                    mouth.localPosition = new Vector2(0.45f, 0.157f);
                    mouth.localEulerAngles = new Vector3(0, 0, 5);
                    mouth.localScale = new Vector2(1, 1);
                    tail.localPosition = new Vector2(-0.56f, -1.27f);
                    puk.transform.localPosition = new Vector2(-1.77f, 1.32f);
                    hat.transform.localPosition = new Vector2(0.17f, 0.09f);

                    wingPos.localPosition = new Vector2(0.14f, 2.57f);

                    shodowPos.localScale = new Vector2(65, 65);
                    back.localPosition = new Vector2(0.14f, 2.05f);
                    neck.localPosition = new Vector2(0.2f, 0.33f);
                    wing.localPosition = new Vector2(-0.94f, 0.57f);
                    chest.localPosition = new Vector2(0.53f, 0.37f);
                    hair.localPosition = new Vector2(0.83f, 1.68f);
                    break;
                case 6:
                    SecretContentController.inst.duckhat(false);
                    duck.transform.position = new Vector3(-0.05f, -1.4875f, duck.transform.position.z);
                    leg.localPosition = new Vector2(0.02f, -1.4f);
                    foot1.localPosition = new Vector2(-0.14f, -2.08f);
                    foot2.localPosition = new Vector2(0.77f, -1.94f);
                    foot1.eulerAngles = new Vector3(0, 0, 330);
                    foot2.eulerAngles = new Vector3(0, 0, 340);

                    eye.localPosition = new Vector2(0.9f, 0.9f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.9f, 0.9f);
                    glasses.localEulerAngles = new Vector3(0, 0, 355);
                    mouth.localPosition = new Vector2(0.365f, 0.013f);
                    mouth.localEulerAngles = new Vector3(0, 0, 5);
                    mouth.localScale = new Vector2(1, 1);
                    tail.localPosition = new Vector2(-0.66f, -1.3f);
                    puk.transform.localPosition = new Vector2(-1.8f, 1.2f);
                    wingPos.localPosition = new Vector2(0.06f, 2.41f);
                    shodowPos.localScale = new Vector2(60, 60);
                    hat.transform.localPosition = new Vector2(0.17f, -0.04f);

                    back.localPosition = new Vector2(0.12f, 2.11f);
                    neck.localPosition = new Vector2(0.2f, 0.16f);
                    wing.localPosition = new Vector2(-0.98f, 0.66f);
                    chest.localPosition = new Vector2(0.63f, 0.41f);
                    hair.localPosition = new Vector2(0.83f, 1.53f);
                    break;
                case 7:
                    SecretContentController.inst.duckhat(false);
                    duck.transform.position = new Vector3(-0.03f, -1.3875f, duck.transform.position.z);
                    leg.localPosition = new Vector2(-0.05f, -0.5f);
                    foot1.localPosition = new Vector2(-0.373f, -1.273f);
                    foot2.localPosition = new Vector2(0.832f, -1.187f);
                    foot1.eulerAngles = new Vector3(0, 0, 146.52f);
                    foot2.eulerAngles = new Vector3(0, 0, 210.84f);

                    eye.localPosition = new Vector2(0.85f, 0.75f);
                    eye.localEulerAngles = new Vector3(0, 0, 0);
                    glasses.localPosition = new Vector2(0.85f, 0.75f);
                    glasses.localEulerAngles = new Vector3(0, 0, 0);
                    mouth.localPosition = new Vector2(0.086f, -0.11f);
                    mouth.localEulerAngles = new Vector3(0, 0, 5);
                    mouth.localScale = new Vector2(0.8f, 1);
                    tail.localPosition = new Vector2(-0.63f, -1.24f);

                    wingPos.localPosition = new Vector2(0.03f, 2.36f);
                    shodowPos.localScale = new Vector2(55, 55);
                    hat.transform.localPosition = new Vector2(0.12f, -0.2f);

                    back.localPosition = new Vector2(0.12f, 2.17f);
                    neck.localPosition = new Vector2(0.18f, -0.01f);
                    wing.localPosition = new Vector2(-0.92f, 0.68f);
                    chest.localPosition = new Vector2(0.63f, 0.41f);
                    break;
            }
        }

        // Reapplies the balloon pose every frame and keeps the tap button disabled until the
        // walk-in ends.
        if (inflated)
        {
            SecretContentController.inst.duckhat(false);

            leg.localPosition = new Vector2(-0.05f, -0.5f);
            foot1.localPosition = new Vector2(-0.73f, -1.11f);
            foot2.localPosition = new Vector2(0.94f, -1.11f);

            foot1.eulerAngles = new Vector3(0, 0, 150);
            foot2.eulerAngles = new Vector3(0, 0, 215);

            eye.localPosition = new Vector2(0.72f, 0.58f);
            eye.localEulerAngles = new Vector3(0, 0, 0);

            glasses.localPosition = new Vector2(0.72f, 0.58f);
            glasses.localEulerAngles = new Vector3(0, 0, 0);

            mouth.localPosition = new Vector2(-0.031f, -0.261f);
            mouth.localEulerAngles = new Vector3(0, 0, 5);
            mouth.localScale = new Vector2(0.8f, 1);
            tail.localPosition = new Vector2(-0.67f, -1.11f);
            wingPos.localPosition = new Vector2(0.03f, 2.33f);
            hat.transform.localPosition = new Vector2(0.01f, -0.37f);
            back.localPosition = new Vector2(0.12f, 2.23f);
            neck.localPosition = new Vector2(0.03f, -0.29f);
            wing.localPosition = new Vector2(-0.98f, 0.7f);
            chest.localPosition = new Vector2(0.63f, 0.41f);

            hair.localPosition = new Vector2(0.83f, 1.46f);
            tapClick.interactable = false;
        }
        if (move)
        {
            // Walks at 3.7 units per second along the duck's right axis, so the 5.75 units from -6
            // to -0.25 take about 1.55 s. CreatEgg.inst.noMove pauses the walk.
            if (duck.transform.position.x < -0.25f && !CreatEgg.inst.noMove)
            {

                if (!snd[2].isPlaying)
                {
                    snd[2].Play();

                }

                duck.transform.Translate(Vector3.right * 3.7f * Time.deltaTime);
                shodowPos.position = new Vector2(duck.transform.position.x, shodowPos.position.y);
            }
            else if (duck.transform.position.x > -0.25f)
            {
                // The food tutorial starts only when the tutorial step counter is exactly 0.
                if (TutorController.inst.stepsTutor == 0)
                {
                    TutorController.inst.FoodTutor();
                }
                animDuckTransform.enabled = false;
                tapClick.interactable = true;
                snd[2].Stop();
                move = false;
                startScale = false;
                StopCoroutine("ScaleDuck");
                duck.transform.localScale = new Vector3(80, 80, 53.5f);
                duck.transform.position = new Vector3(-0.25f, -1.8875f, duck.transform.position.z);
                shodowPos.position = new Vector2(duck.transform.position.x, shodowPos.position.y);
            
                legScripts.Move();
            }
        }

        if (boom)
        {
            // Both animators are re-enabled every frame while a balloon waits.
            animDuckTransform.enabled = true;
            shodowAnimControl.enabled = true;
            // The pop registers on a mouse press whose world point lies inside the duck collider,
            // or while Space is held. boom is cleared inside, so each balloon pops once.
            if ((Input.GetMouseButtonDown(0) && colDuck.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition))) || Input.GetKey(KeyCode.Space))
            {
                SecretContentController.inst.duckhat(false);
                SecretContentController.inst.Lamar(false);
                SecretContentController.inst.Outeye(false);
                SecretContentController.inst.MableHook(false);
                SecretContentController.inst.Scorpion();
                Instantiate(plusOne, body.transform.position, Quaternion.identity);
                TutorController.inst.Hand[0].SetActive(false);
                animatorBallon.SetTrigger("New Trigger");

                shodowAnimControl.enabled = false;
                // Rewinds both animators to their start before disabling them, so the next balloon
                // starts from frame zero.
                animDuckTransform.ForceStateNormalizedTime(0);
                shodowAnimControl.ForceStateNormalizedTime(0);
                animDuckTransform.enabled = false;
                duckColl.enabled = false;
                inflated = false;
                boom = false;
                tutorialBoom.active = false;
                tutorial = false;
                boom = false;
                puting = 0;
                snd[1].Play();
                // Reloads the stored count before adding, then saves, so the in-memory value
                // always follows PlayerPrefs plus one.
                killDuck = PlayerPrefs.GetInt("maney", 7);
                killDuck += 1;
                Save();
                sclimg.Scale();
                textKillDuck.text = killDuck.ToString();
                CreatEgg.inst.RandomCreatEgg();
                StopCoroutine("AnimBalloon");
                // Hands over from the balloon loop to the burst, which later starts the walk-in.
                StartCoroutine("AnimBoom");

                СheckFoodShop();
            }
        }
    }

    /// <summary>
    /// Refreshes every food shop entry, then widens panelBallon's right anchor with the number of
    /// digits in killDuck.
    /// </summary>
    void СheckFoodShop()
    {
        for (int i = 0; i < foodShopControl.Length; i++)
        {
            foodShopControl[i].OpenAndCloseFood();
        }

        // Example: 250 has three digits, so anchorMax.x is 0.05. One digit (or a negative value)
        // gives 0, and five or more digits give 0.1.
        if (killDuck < 10)
        {
            panelBallon.anchorMax = new Vector2(0f, 1f);
        }
        else
            if (killDuck >= 10 && killDuck < 100)
        {
            panelBallon.anchorMax = new Vector2(0.025f, 1f);
        }
        else
            if (killDuck >= 100 && killDuck < 1000)
        {
            panelBallon.anchorMax = new Vector2(0.05f, 1f);
        }
        else
            if (killDuck >= 1000 && killDuck < 10000)
        {
            panelBallon.anchorMax = new Vector2(0.075f, 1f);
        }
        else
            if (killDuck >= 10000 && killDuck < 100000)
        {
            panelBallon.anchorMax = new Vector2(0.1f, 1f);
        }
        else
        {
            panelBallon.anchorMax = new Vector2(0.1f, 1f);
        }
    }

    /// <summary>
    /// Starts the squash loop by name, so the arrival code in Update can stop it.
    /// </summary>
    void ScaleTime()
    {
        StartCoroutine("ScaleDuck");
    }

    /// <summary>
    /// Alternates the duck's y scale between 73 and 80 every 0.2 s. The restart sets 73 again in
    /// the same frame, so each state lasts 0.2 s.
    /// </summary>
    IEnumerator ScaleDuck()
    {
        duck.transform.localScale = new Vector3(80, 73, 53.5f);

        yield return new WaitForSeconds(0.2f);
        duck.transform.localScale = new Vector3(80, 80, 53.5f);


        yield return new WaitForSeconds(0.2f);
        duck.transform.localScale = new Vector3(80, 73, 53.5f);

        StartCoroutine("ScaleDuck");
    }


    /// <summary>
    /// Redraws the counter and the shop state from the current killDuck without saving.
    /// </summary>
    public void TextKiilDuck()
    {
        textKillDuck.text = killDuck.ToString();
        СheckFoodShop();
    }

    /// <summary>
    /// Purchase callback: index 0 adds 100, 1 adds 600 and 2 adds 1500 to the stored count, then
    /// saves. Any other index changes nothing.
    /// </summary>
    private void PurchaseComplete(int i)
	{
		if(i==0)
		{
            killDuck = PlayerPrefs.GetInt("maney", 7);
            killDuck += 100;
			textKillDuck.text = killDuck.ToString();
            СheckFoodShop();
            Save();
            animatorBallon.SetTrigger("New Trigger");
        }
        if (i == 1)
        {
            killDuck = PlayerPrefs.GetInt("maney", 7);
            killDuck += 600;
            textKillDuck.text = killDuck.ToString();
            СheckFoodShop();
            Save();
            animatorBallon.SetTrigger("New Trigger");
        }
        if (i == 2)
        {
            killDuck = PlayerPrefs.GetInt("maney", 7);
            killDuck += 1500;
            textKillDuck.text = killDuck.ToString();
            СheckFoodShop();
            Save();
            animatorBallon.SetTrigger("New Trigger");
        }
	}

	/// <summary>
	/// The callback is registered before the purchase starts, so completion reaches
	/// PurchaseComplete; the index passed (0, 1, 2) selects the reward there.
	/// </summary>
	public void Plus100 ()
	{
		IAPController.Instance().onPurchaseComplete = PurchaseComplete;
		IAPController.Instance().InitiatePurchase(0);
	}
	public void Plus600 ()
	{
		IAPController.Instance().onPurchaseComplete = PurchaseComplete;
		IAPController.Instance().InitiatePurchase(1);
	}
	public void Plus1500 ()
	{
		IAPController.Instance().onPurchaseComplete = PurchaseComplete;
		IAPController.Instance().InitiatePurchase(2);
	}

    /// <summary>
    /// Adds i to the stored count and saves; a negative i lowers it.
    /// </summary>
    public void EggPlusBallon(int i)
    {
        killDuck = PlayerPrefs.GetInt("maney", 7);
        killDuck += i;
        textKillDuck.text = killDuck.ToString();
        СheckFoodShop();
        Save();
        animatorBallon.SetTrigger("New Trigger");
    }

    /// <summary>
    /// Opening shows the magazine, enables its camera, and after 1.1 s disables the main camera and
    /// unlocks. Closing enables the main camera, and after 1.1 s disables the magazine camera and
    /// unlocks; the object itself is hidden at 1.5 s.
    /// </summary>
    public void OpenMagazine()
    {
        if (!magazineop)
        {
            Snd(0);
            magazineop = true;
            if (mg == 0)
            {
                magazineObj.SetActive(true);
                magazine.SetTrigger("Open");
                cameraMagazine.enabled = true;
                Invoke("CamraMainGame", 1.1f);
                mg = 1;
            }
            else
            {
                // The dress drag-and-drop tutorial runs on close only while the tutorial step
                // counter is 3 or less.
                if (TutorController.inst.stepsTutor <= 3)
                {
                    TutorController.inst.DressDragAndDrop();
                }
                Invoke("magazinefalse", 1.5f);
                magazine.SetTrigger("Close");
                mainCameraGame.enabled = true;
                Invoke("CamraMagazineFalse", 1.1f);
                mg = 0;
            }
        }
    }
    void magazinefalse()
    {
        magazineObj.SetActive(false);
    }

    void CamraMainGame()
    {
        magazineop = false;
        mainCameraGame.enabled = false;
    }

    void CamraMagazineFalse()
    {
        magazineop = false;
        cameraMagazine.enabled = false;
    }


    /// <summary>
    /// Wipes every PlayerPrefs key, including the counter and the music setting, then reloads the
    /// "Game" scene, where Load falls back to 7.
    /// </summary>
    public void Restart()
    {
        PlayerPrefs.DeleteAll();
        Application.LoadLevel("Game");
    }

    /// <summary>
    /// Plays the sound source for an index from 0 to 10; any other index plays nothing.
    /// </summary>
    public void Snd(int i)
    {
        switch (i)
        {
            case 0:
                {
                    buttonSnd.Play();
                }
                break;
            case 1:
                {
                    eatSnd.Play();
                }
                break;
            case 2:
                {
                    mindSnd.Play();
                }
                break;
            case 3:
                {
                    objects_createSnd.Play();
                }
                break;
            case 4:
                {
                    objects_deleteSnd.Play();
                }
                break;
            case 5:
                {
                    open_backSnd.Play();
                }
                break;
            case 6:
                {
                    otryjkaSmd.Play();
                }
                break;
            case 7:
                {
                    shitfromassSnd.Play();
                }
                break;
            case 8:
                {
                    unpixelateSnd.Play();
                }
                break;
            case 9:
                {
                    unpixelate_revertSnd.Play();
                }
                break;
            case 10:
                {
                    cameraSnd.Play();
                }
                break;
        }
    }
}
