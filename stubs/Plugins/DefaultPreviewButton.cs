// Stand-in for the plugin's DefaultPreviewButton: raises ActionClick when clicked (pointer released on it, or Click()).
using System;
using UnityEngine;

public class DefaultPreviewButton : MonoBehaviour
{
    public event Action ActionClick;

    void OnMouseUp()
    {
        Click();
    }

    public void Click()
    {
        if (ActionClick != null)
            ActionClick();
    }
}
