using UnityEngine;
using UnityEngine.UI;

public class MScene : MonoBehaviour {

	protected virtual void Awake ()
    {
       
    }

    protected void Update ()
    {
        // Unity reports the Android back key as Escape, so this also handles the hardware back
        // button.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            OnBack_Click();
        }
    }

    protected void FixedUpdate ()
    {
    }

    // срабатывает при нажатии на кнопку назад
    public virtual void OnBack_Click ()
    {

    }

    // функция, меняющая размер выбранного объекта (при переключении уровней, выборе опций игры)
    public virtual void ButtonScaleDown (Transform sender)
    {
        // Only interactable Selectables shrink; objects without one are left as they are.
        Selectable sl = sender.GetComponent<Selectable>();
        if (sl != null && sl.interactable)
            sender.localScale = new Vector3(0.85f, 0.85f, 1);
    }

    // функция, меняющая размер выбранного объекта (при переключении уровней, выборе опций игры)
    public virtual void ButtonScaleUp (Transform sender)
    {
        Selectable sl = sender.GetComponent<Selectable>();
        if (sl != null && sl.interactable)
            sender.localScale = new Vector3(1, 1, 1);
    }
}
