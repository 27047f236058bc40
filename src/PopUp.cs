/*
 * Shows one of several confirmation popups and acts on the player's yes or no. OpenPopUpPanel
 * remembers the popup index in numMetkaSave, shows its marker sprite and buttons, and sets
 * isNoDragAndDrop so dragging can be blocked elsewhere. ButtonYes and ButtonNo hide the same
 * elements and clear that flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PopUp : MonoBehaviour
{
    public Image popUpPanel;
    public SpriteRenderer[] metka;
    /// <summary>
    /// Index from the last OpenPopUpPanel call; ButtonYes and ButtonNo both use it, so it must be
    /// within metka's range.
    /// </summary>
    private int numMetkaSave;
    public bool isNoDragAndDrop;
    public GameObject[] popupButton;


    public static PopUp inst;

    private void Awake()
    {
        inst = this;
    }

    void Start()
    {
    }

    public void ButtonYes()
    {
        Game.inst.Snd(0);
        // Index 2 quits the application and index 3 resets the outfit through DressUp; indices 0
        // and 1 only close the panel.
        switch (numMetkaSave)
        {
            case 0:
                popUpPanel.enabled = false;
                break;
            case 1:
                popUpPanel.enabled = false;
                break;
            case 2:
                popUpPanel.enabled = false;
                Application.Quit();
                break;
            case 3:
                popUpPanel.enabled = false;
                DressUp.inst.ResetDress();
                break;
        }
        if (numMetkaSave <= 1)
        {
            popupButton[0].SetActive(false);
        }
        else
        {
            popupButton[1].SetActive(false);
            popupButton[2].SetActive(false);
        }

        metka[numMetkaSave].enabled = false;
        isNoDragAndDrop =false;
    }

    public void ButtonNo()
    {
        Game.inst.Snd(0);
        
        popUpPanel.enabled = false;
        if (numMetkaSave <= 1)
        {
            popupButton[0].SetActive(false);
        }
        else
        {
            popupButton[1].SetActive(false);
            popupButton[2].SetActive(false);
        }
        metka[numMetkaSave].enabled = false;
        isNoDragAndDrop = false;
    }

    public void OpenPopUpPanel(int numMetka)
    {
        Game.inst.Snd(0);
        isNoDragAndDrop = true;
        // Indices 0 and 1 use a single button, higher indices use buttons 1 and 2; both closing
        // methods mirror this split.
        if (numMetka <= 1)
        {
            popupButton[0].SetActive(true);
        }
        else
        {
            popupButton[1].SetActive(true);
            popupButton[2].SetActive(true);
        }
        metka[numMetka].enabled = true;
        popUpPanel.enabled = true;
        numMetkaSave = numMetka;
    }

    void Update()
    {
    }
}
