/*
 * Dims or brightens an object's content images from a PlayerPrefs flag stored under the object's
 * name, and hides that content when the object is 6.5 or more units from the Magazine object. Chek
 * applies the flag: 0 fades every image to 30% alpha and hides contentActive, and 1 shows
 * everything at full alpha. Save stores 1 and reapplies it. Update runs the distance check while
 * the mouse is held with Game.inst.mg at 1, and for about two seconds after release, until Pp
 * clears p.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ContentMagazineController : MonoBehaviour
{

    public GameObject[] content;
    Transform magazinePos;
    public GameObject contentActive;

    int save;
    bool p = true;

    // Use this for initialization
    void Start()
    {

        magazinePos = GameObject.Find("Magazine").transform;

        Chek();
    }

    public void Chek()
    {

        save = PlayerPrefs.GetInt(gameObject.name, 0);

        // A saved value other than 0 or 1 leaves every image as it was.
        if (save == 0)
        {
            for (var i = 0; i < content.Length; i++)
            content[i].GetComponent<Image>().color = new Color(1, 1, 1, 0.3f);
            contentActive.GetComponent<Image>().color = new Color(1, 1, 1, 0.3f);
            contentActive.SetActive(false);
        }

        else if (save == 1)
        {
           
                contentActive.SetActive(true);
            for (var i = 0; i < content.Length; i++)
                content[i].GetComponent<Image>().color = new Color(1, 1, 1, 1);
            contentActive.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        }
    }

    public void Save()
    {
        save = 1;
        PlayerPrefs.SetInt(gameObject.name, save);
        Chek();
    }

    // Update is called once per frame
	void Update () {

        if (Input.GetMouseButton(0) && Game.inst.mg == 1)
        {
            p = true;
            // Stopping by name cancels every pending Pp, so each release starts a fresh two-second
            // window.
            StopCoroutine("Pp");
        }

        else if (p)
        {
            StartCoroutine("Pp");
        }

        if (p)
        {
            float magazineFloat = Vector2.Distance(gameObject.transform.position, magazinePos.position);

            if (magazineFloat >= 6.5)
            {
                for (var i = 0; i < content.Length; i++)
                {
                    content[i].SetActive(false);
                }
            }
            else
            {
                for (var i = 0; i < content.Length; i++)
                {
                    content[i].SetActive(true);
                }
            }
        }
        }
            IEnumerator Pp()
        {
            yield return new WaitForSeconds(2f);

            p = false;
        
    }
}
