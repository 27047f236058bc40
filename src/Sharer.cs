/*
 * Builds a share image. CreateScreenShot hides the toHide objects while remembering their active
 * states, swaps the duck sprites and shows creatImg. The coroutine then captures the screen,
 * restores everything and hands the texture to SPShareUtility. isProcessing and the disabled
 * button keep a second request out until Post finishes.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;

public class Sharer : MonoBehaviour
{	
    public  List<GameObject> toHide;
	private List<bool> states = new List<bool>();

    public Texture2D imageForPosting = null;
    

    public GameObject[] creatImg; 
    public SpriteRenderer duckBodySelf; public Sprite[] duckSpSelf; public SpriteRenderer renDuck; public Sprite[] maskBodySelf;
    private bool isProcessing;
	public Button buttonShare;

	public string message = null;

    public IEnumerator CreateScreenShotCoroutine()
    {
        isProcessing = true;
        // ReadPixels needs the frame fully rendered, so capture waits for end of frame. The
        // previous texture is destroyed before the new one is made.
        yield return new WaitForEndOfFrame();

        Destroy(imageForPosting);
        imageForPosting = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, true);
        imageForPosting.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        imageForPosting.Apply();

        yield return new WaitForSeconds(1f);
        // Bounded by both lists, so a toHide list longer than the saved states is never indexed
        // past states.
        for (int i = 0; i < toHide.Count && i < states.Count; i++)
        {
            toHide[i].SetActive(states[i]);
        }

        creatImg[0].SetActive(false); creatImg[1].SetActive(false); Post(); Game.inst.ShareActive = false;
        duckBodySelf.sprite = duckSpSelf[1]; renDuck.sprite = maskBodySelf[1];
      
    }

    public void CreateScreenShot()
    {
        Game.inst.Snd(10);
        if (isProcessing) { return; }
        
        states.Clear();
        for (int i = 0; i < toHide.Count; i++)
        {
            states.Add(toHide[i].activeSelf);
            toHide[i].SetActive(false);
        }
        
        Game.inst.ShareActive = true;
        duckBodySelf.sprite = duckSpSelf[0]; renDuck.sprite = maskBodySelf[0];
        creatImg[0].SetActive(true); creatImg[1].SetActive(true);
        buttonShare.enabled = false;

        StartCoroutine(CreateScreenShotCoroutine());
    }

	public void Share(){
		CreateScreenShot ();
	}

    private void Post(){
        SPShareUtility.ShareMedia("Share Caption", message, imageForPosting);
        isProcessing = false;  buttonShare.enabled = true;
    }

}
