/*
 * A UI image that slides in from one side of the screen at random intervals, animates and plays
 * audio, and gives a reward when clicked. Update eases anchoredPosition toward an on-screen or
 * off-screen x, chosen by numToasty and gogogo. SeeToastyDown and SeeToastyUp form a cycle: hide,
 * wait 60 to 360 seconds, show for 1 to 4 seconds, then RestartTime starts hiding again. kastil
 * blocks repeat clicks until the next appearance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class Toasty : MonoBehaviour {
    public int numToasty;
    RectTransform recPos;
    public bool gogogo;
    Vector3 refV;
    Image toastyImg;
    public Sprite[] spToasty;
    int w;
    public AudioSource blabla;
    public GameObject numBalon;
    float posY;
    public AudioSource krikVelgelma;
    public Toasty toastyScript;
    bool kastil;
    void Start () {
        toastyImg = GetComponent<Image>();
        recPos = GetComponent<RectTransform>();
        StartCoroutine("SeeToastyDown");
    }
    IEnumerator Anim () {
        // Frames run 0, 1, 2, 1 at 0.1 s each and loop by restarting. spToasty needs at least four
        // sprites, because a click shows index 3.
        toastyImg.sprite = spToasty[0];
        yield return new WaitForSeconds(0.1f);
        toastyImg.sprite = spToasty[1];
        yield return new WaitForSeconds(0.1f);
        toastyImg.sprite = spToasty[2];
        yield return new WaitForSeconds(0.1f);
        toastyImg.sprite = spToasty[1];
        yield return new WaitForSeconds(0.1f);
        StartCoroutine("Anim");
    }
    void OnMouseDown () {
        if (!kastil ) {
            SecretContentController.inst.MableHook(true);
            blabla.Stop();
            krikVelgelma.Play();
            kastil = true;
            StopCoroutine("Anim");
            StopCoroutine("SeeToastyUp");
            toastyImg.sprite = spToasty[3];
            StartCoroutine("SeeToastyDown");
            // The clouds object is moved onto the image and its Animator is enabled.
            // GameObject.Find locates it only if it is active in the scene.
            Transform clTr = GameObject.Find("cloudsClonToasty").GetComponent<Transform>();
            clTr.position = gameObject.transform.position;
            Animator clAn = GameObject.Find("cloudsClonToasty").GetComponent<Animator>();
            clAn.enabled = true;
            Instantiate(numBalon, gameObject.transform.position, Quaternion.identity);
            Game.inst.EggPlusBallon (3);
        }
    }
    void Update () {
        if (numToasty == 0) {
            if (gogogo) {
                // With numToasty 0, the image sits at x = -62 when shown and at 500 when hidden;
                // numToasty 1 mirrors this at 62 and -500. Both targets share refV and 0.5 s
                // smoothing.
                recPos.anchoredPosition = Vector3.SmoothDamp(recPos.anchoredPosition, new Vector2(-62, posY), ref refV, 0.5f);
            } else {
                recPos.anchoredPosition = Vector3.SmoothDamp(recPos.anchoredPosition, new Vector2(500, posY), ref refV, 0.5f);
            }
        }
        if (numToasty == 1) {
            if (gogogo) {
                recPos.anchoredPosition = Vector3.SmoothDamp(recPos.anchoredPosition, new Vector2(62, posY), ref refV, 0.5f);
            } else {
                recPos.anchoredPosition = Vector3.SmoothDamp(recPos.anchoredPosition, new Vector2(-500, posY), ref refV, 0.5f);
            }
        }
    }
    IEnumerator SeeToastyDown () {
        yield return new WaitForSeconds(0.5f);
        gogogo = false;
        yield return new WaitForSeconds(0.5f);
        StopCoroutine("Anim");
        blabla.Stop();
        // After the image hides and goes silent, the next appearance comes 60 to 360 seconds
        // later.
        float time = Random.Range(60f, 360f);
        yield return new WaitForSeconds(time);
        // This restarts the SeeToastyDown cycle on the Toasty held in toastyScript, which need not
        // be this instance.
        toastyScript.RestartTime();
        kastil = false;
        StartCoroutine("SeeToastyUp");
    }
    IEnumerator SeeToastyUp () {
        // posY is picked once per appearance, between 150 and 250.
        posY = Random.Range(150f, 250f);
        gogogo = true;
        blabla.Play();
        StartCoroutine("Anim");
        float time = Random.Range(1f, 4f);
        yield return new WaitForSeconds(time);
        RestartTime();
    }

    public void RestartTime () {
        StopCoroutine("SeeToastyDown");
        StartCoroutine("SeeToastyDown");
    }
}
