/*
 * Drives a tabbed menu with food, Many and options sections plus a two-page content strip. Each
 * Sections* method swaps the tab highlight images, disables the icon of the chosen tab, tells
 * TriggerSvaip which section is current and sets sec. Update then slides the sections strip toward
 * the position matching whichever icon is disabled. RightContent and LeftContent set contentNum
 * and contentMove, and Update slides the content strip between its two pages. Both slides use
 * SmoothDamp with a 0.2 second smoothing time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sections : MonoBehaviour
{
    public Image bfood1, bfood2, bMany1, bMany2, bOptions1, bOptions2;
    public SpriteRenderer[] icon;
    public RectTransform sections;
    public GameObject [] secChoice;

    /// <summary>
    /// SmoothDamp velocity for the sections strip, carried between frames.
    /// </summary>
    private Vector3 refV;
    /// <summary>
    /// SmoothDamp velocity for the content strip.
    /// </summary>
    private Vector3 refVContent;

    public static Sections inst;

    private int secFood;
    /// <summary>
    /// Public flag set by MoreFood for other code to read; nothing here clears it.
    /// </summary>
    public bool openNewFood;
    private bool sec;

    public RectTransform content;
    private int contentNum;
    private bool contentMove;

    public Image[] buttonAr;
    public GameObject moreFood;
    private void Awake()
    {
        inst = this;
    }

    /// <summary>
    /// Only moves from page 0 to page 1; a press while already on page 1 just plays the sound.
    /// </summary>
    public void RightContent()
    {
        Game.inst.Snd(0);
        if(contentNum == 0)
        {
            contentNum = 1;
            contentMove = true;
        }    
    }

    public void LeftContent()
    {
        Game.inst.Snd(0);
        if (contentNum == 1)
        {
            contentNum = 0;
            contentMove = true;
        }
    }

    void Update()
    {
        if (contentMove)
        {
            switch (contentNum)
            {
                case 0:
                    // Page 0 sits at x 145 and page 1 at x -145, so switching pages moves the
                    // strip 290 units.
                    content.localPosition = Vector3.SmoothDamp(content.localPosition, new Vector2(145, -35), ref refVContent, 0.2f);
                    if (content.localPosition == refVContent)
                    {
                        contentMove = false;
                    }
                    break;
                case 1:
                    content.localPosition = Vector3.SmoothDamp(content.localPosition, new Vector2(-145, -35), ref refVContent, 0.2f);
                    if (content.localPosition == refVContent)
                    {
                        contentMove = false;
                    }
                    break;
            }
        }

        if (sec)
        {
            // The disabled icon marks the active tab: icon[0] gives x 0, icon[1] gives x -900 and
            // icon[2] gives x -1500. Both food sections share x 0.
            if (!icon[0].enabled)
            {
                sections.localPosition = Vector3.SmoothDamp(sections.localPosition, new Vector2(0, 0), ref refV, 0.2f);
                if (sections.localPosition == refV)
                {
                    sec = false;
                }
            }
            else if (!icon[1].enabled)
            {
                sections.localPosition = Vector3.SmoothDamp(sections.localPosition, new Vector2(-900, 0), ref refV, 0.2f);
                if (sections.localPosition == refV)
                {
                    sec = false;
                }
            }
            else if (!icon[2].enabled)
            {
                sections.localPosition = Vector3.SmoothDamp(sections.localPosition, new Vector2(-1500, 0), ref refV, 0.2f);
                if (sections.localPosition == refV)
                {
                    sec = false;
                }
            }
        }
    }

    public void SectionsFood()
    {
        Game.inst.Snd(0);
        bfood1.enabled = false;
        bfood2.enabled = true;
        icon[0].enabled =false;
        bMany1.enabled = true;
        bMany2.enabled = false;
        icon[1].enabled = true;
        bOptions1.enabled = true;
        bOptions2.enabled = false;
        icon[2].enabled = true;
        // SectionsFood and SectionsFood2 differ only in sectionNum 0 versus 1 and in secFood; both
        // slide the strip to the food position.
        TriggerSvaip.inst.sectionNum = 0;
        sec = true;
        secFood = 0;

        // The page arrows stay visible only in the food sections; SectionsMany and SectionsOptions
        // hide them.
        buttonAr[0].enabled = true;
        buttonAr[1].enabled = true;
    }

    public void SectionsFood2()
    {
        Game.inst.Snd(0);
        bfood1.enabled = false;
        bfood2.enabled = true;
        icon[0].enabled = false;
        bMany1.enabled = true;
        bMany2.enabled = false;
        icon[1].enabled = true;
        bOptions1.enabled = true;
        bOptions2.enabled = false;
        icon[2].enabled = true;
        TriggerSvaip.inst.sectionNum = 1;
        sec = true;
        secFood = 1;

        buttonAr[0].enabled = true;
        buttonAr[1].enabled = true;
    }

    public void SectionsMany()
    {
        Game.inst.Snd(0);
        bfood1.enabled = true;
        bfood2.enabled = false;
        icon[0].enabled =true;
        bMany1.enabled = false;
        bMany2.enabled = true;
        icon[1].enabled = false;
        bOptions1.enabled = true;
        bOptions2.enabled = false;
        icon[2].enabled = true;
        // Many is section 2 and options is section 3 for TriggerSvaip.
        TriggerSvaip.inst.sectionNum = 2;
        sec = true;

        buttonAr[0].enabled = false;
        buttonAr[1].enabled = false;
    }

    public void SectionsOptions()
    {
        Game.inst.Snd(0);
        bfood1.enabled = true;
        bfood2.enabled = false;
        icon[0].enabled = true;
        bMany1.enabled = true;
        bMany2.enabled = false;
        icon[1].enabled = true;
        bOptions1.enabled = false;
        bOptions2.enabled = true;
        icon[2].enabled = false;
        TriggerSvaip.inst.sectionNum = 3;
        sec = true;

        buttonAr[0].enabled = false;
        buttonAr[1].enabled = false;
    }

    public void MoreFood()
    {

        // Shows the extra-food object.
        moreFood.SetActive(true);
        openNewFood = true;
    }
}
