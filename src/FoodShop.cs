/*
 * Shows whether a food item can be bought. OpenAndCloseFood sets the sprite, text and image to
 * full alpha and enables the ControllerShop when the balance covers the price, and sets them to
 * half alpha otherwise. noLock 0 needs only the price, noLock 1 also needs TaskerController fly to
 * be 1, and noLock 2 needs dragon to be 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodShop : MonoBehaviour {
    public int price;
    private SpriteRenderer colAlpha;
    public TextMesh colAlphaText;
    public SpriteRenderer colAlphaImage;
    /// <summary>
    /// colAlpha and controlShop are looked up on the same object in Start and stay null until Start
    /// has run.
    /// </summary>
    ControllerShop controlShop;

    public int noLock;
  void Start()
    {
        colAlpha = gameObject.GetComponent<SpriteRenderer>();
        controlShop = gameObject.GetComponent<ControllerShop>();

    }

    /// <summary>
    /// Example: a price of 10 with a balance of 7 leaves everything at alpha 0.5. This method only
    /// ever enables controlShop and never disables it, and noLock values other than 0, 1 and 2
    /// change nothing.
    /// </summary>
    public void OpenAndCloseFood(){
    if (noLock == 0)
    {
        if (Game.inst.killDuck >= price)
        {
         colAlpha.color = new Color(1f, 1f, 1f, 1f);
         colAlphaText.color = new Color(1f, 1f, 1f, 1f);
         colAlphaImage.color = new Color(1f, 1f, 1f, 1f);
         controlShop.enabled = true;
        }
        else
        {
         colAlpha.color = new Color(1f, 1f, 1f,0.5f);
         colAlphaText.color = new Color(1f, 1f, 1f,0.5f);
         colAlphaImage.color = new Color(1f, 1f, 1f,0.5f);
        }
    }
    else
         {
            if (noLock == 1)
            {
                if (Game.inst.killDuck >= price && TaskerController.inst.fly == 1)
                {
                    colAlpha.color = new Color(1f, 1f, 1f, 1f);
                    colAlphaText.color = new Color(1f, 1f, 1f, 1f);
                    colAlphaImage.color = new Color(1f, 1f, 1f, 1f);
                    controlShop.enabled = true;
                }
                else
                {
                    colAlpha.color = new Color(1f, 1f, 1f, 0.5f);
                    colAlphaText.color = new Color(1f, 1f, 1f, 0.5f);
                    colAlphaImage.color = new Color(1f, 1f, 1f, 0.5f);
                }
            }
            if (noLock == 2)
            {
                if (Game.inst.killDuck >= price && TaskerController.inst.dragon == 1)
                {
                    colAlpha.color = new Color(1f, 1f, 1f, 1f);
                    colAlphaText.color = new Color(1f, 1f, 1f, 1f);
                    colAlphaImage.color = new Color(1f, 1f, 1f, 1f);
                    controlShop.enabled = true;
                }
                else
                {
                    colAlpha.color = new Color(1f, 1f, 1f, 0.5f);
                    colAlphaText.color = new Color(1f, 1f, 1f, 0.5f);
                    colAlphaImage.color = new Color(1f, 1f, 1f, 0.5f);
                }
            }
        }
    }
}
