using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the first-run tutorial as a chain of steps. Each public method moves stepsTutor forward and
/// moves this object (the pointer) to its next target.
/// </summary>
public class TutorController : MonoBehaviour
{
    //ссылка на позиции объектов
    public Transform recPos1, recPos2, recPos3, tapPos, duckPos, buttonShopPos, wormPos, magazinPos, afroPos, mouthPos, hatPos;
    /// <summary>
    /// The steps are 0 at start, 1 after FoodTutor, 2 during the food drag, 3 at the shop button, 4
    /// once the hat is done, and 5 when finished. Only FinishTutor saves this value, so quitting
    /// earlier reloads 0 and Awake wipes all PlayerPrefs.
    /// </summary>
    public int stepsTutor;
    public GameObject[] ButtonOpenShop;
    public Image ButtonMagazine;
    public GameObject ButtonCloseShop;
    public Image Buttontap;
    public Button bMany, bOptions;
    public Collider2D leftButton, rightButton;
    //ссылка на объекты с анимациями 
    public GameObject[] Hand;
    //проигрывание анимации
    private bool drag;
    private bool dragDress;
    //скорость для плавного перемещения
    private Vector3 refV;
    //ссылка на тутора
    public static TutorController inst;
    //стартовая позиция
    private Vector2 startPosTap;
    /// <summary>
    /// The food loop and the hat loop share this. Each sets it on its first pass and snaps back to
    /// it on later passes.
    /// </summary>
    private Vector3 DragStartPos;
    public bool hat;
    /// <summary>
    /// This is set once, so repeated DressDragAndDrop calls start only one hat loop. This class
    /// never clears it.
    /// </summary>
    private bool l;
    //получение ссылки и сброс сохранений, если обучение не пройдено
    void Awake()
    {
        //получение ссылки
        inst = this;
        //получение значения tutora
        stepsTutor = PlayerPrefs.GetInt("stepsTutor", 0);
        //проверка позиции tutora
        if (stepsTutor <= 4)
            //удаление всех сохранений
            PlayerPrefs.DeleteAll();
    }
    //проверка позиции tutora
    void Start()
    {
        //перемещение tutora к начальной позиции
        gameObject.transform.position = recPos2.position;
        //проверка позиции tutora
        if (stepsTutor <= 4)
            //очищение сохранений
            PlayerPrefs.DeleteAll();

        // This runs on every launch until the tutorial is saved as finished. It shows the tap
        // pointer and hides the open-shop buttons until FoodTutor.
        if (stepsTutor <= 4)
        {
            //доставание анимации игры
            Hand[0].SetActive(true);
            //перебираем массив кнопок открытия магазина и закрываем их
            for (int i = 0; i < ButtonOpenShop.Length; i++)
            {
                ButtonOpenShop[i].SetActive(false);
            }
        }
           

        // The shop button stays off until MagazineTutor turns it on.
        if (stepsTutor <= 4) 
        {
            //кнопка магазина выключается
            ButtonMagazine.enabled = false;
            //запускаем анимацию тапа
            TapTutor();
        }           
        else
        {
            // The tutorial is already finished, so the hat flag is set here as DressDragAndDrop
            // would have done.
            hat = true;
        }
    }
    //анимация нажатия на игровом экране
    void TapTutor()
    {
        //перемещение tutora к позиции
        gameObject.transform.position = tapPos.position;
        //добавление (переменной) позиции
        gameObject.transform.position = new Vector2(gameObject.transform.position.x + 0.5f, gameObject.transform.position.y);
        //получаем значение (стартовой позиции для тапа по игровому экрану)
        startPosTap = gameObject.transform.position;
    }
    //нажатие на бомбу мертвого утенка
    public void BoomTutor()
    {
        //перемещение tutora к позиции на мертвом утенке
        gameObject.transform.position = duckPos.position;
        //добавление (переменной) позиции
        gameObject.transform.position = new Vector2(gameObject.transform.position.x - 1, gameObject.transform.position.y + 3.5f);
        //уменьшение физического объекта
        gameObject.transform.localScale = new Vector2(1, 1);
    }
    //анимация нажатия на кнопку магазина
    public void FoodTutor()
    {
        print("FoodTutor");
        //включение анимации, объектов магазина и переход на следующий шаг
        if (stepsTutor == 0)
        {
            // Only the first call, at step 0, turns the open-shop buttons back on. Later calls
            // just move the pointer.
            for (int i = 0; i < ButtonOpenShop.Length; i++)
            {
                ButtonOpenShop[i].SetActive(true);
            }

            stepsTutor = 1;
        }
        //доставание анимации игры
        Hand[0].SetActive(true);
        //перемещение tutora к позиции
        gameObject.transform.position = buttonShopPos.position;
        //добавление (переменной) позиции
        gameObject.transform.position = new Vector2(gameObject.transform.position.x + 1.5f, gameObject.transform.position.y);
        //изменение физического (размера)
        gameObject.transform.localScale = new Vector2(-1, 1);
        //изменение значений
        gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y, gameObject.transform.eulerAngles.z + 25);
        //отключение нажатия по игровому экрану
        Buttontap.raycastTarget = false;
    }
    //анимация перетаскивания еды
    public void FoodDragAndDrop()
    {
        //переход на следующий шаг
        stepsTutor = 2;
        //перебираем массив кнопок открытия магазина и закрываем их
        for (int i = 0; i < ButtonOpenShop.Length; i++)
        {
            // These are hidden again so the shop can't be reopened while the drag is shown.
            ButtonOpenShop[i].SetActive(false);
        }
        // This is started by name so that StopCoroutine("DragAndDrop") in DressTutor can stop it,
        // because Unity stops string-started coroutines only by their string name.
        StartCoroutine("DragAndDrop");
    }
    //анимация перетаскивания еды
    IEnumerator DragAndDrop()
    {
        //скрытие анимации
        Hand[0].SetActive(false);
        //задержка
        yield return new WaitForSeconds(0.45f);
        //скрытие объектов
        ButtonCloseShop.SetActive(false);
        // These controls stay locked until FinishTutor.
        bMany.interactable = false;
        bOptions.interactable = false;
        leftButton.enabled = false;
        rightButton.enabled = false;
        //доставание курсора
        Hand[1].SetActive(true);

        //перемещение tutoora(курсор) к объекту(поедание червяка)
        if (!drag)
        {
            // On the first pass, start 0.3 units right of and 0.3 units above the worm, and
            // remember that point.
            gameObject.transform.position = wormPos.position;
            gameObject.transform.position = new Vector2(gameObject.transform.position.x + 0.3f, gameObject.transform.position.y + 0.3f);
            DragStartPos = gameObject.transform.position;
        }
        else
        {
            // Later passes snap back to that point, so each slide toward the mouth replays the
            // same path.
            gameObject.transform.position = DragStartPos;
        }
        
        //отключение перетаскивания
        drag = false;
        //задержка
        yield return new WaitForSeconds(0.5f);

        //включение перетаскивания
        drag = true;
        //задержка
        yield return new WaitForSeconds(1.2f);
        // This loops by restarting itself: a 0.45 s wait, 0.5 s still and 1.2 s sliding, about
        // 2.15 s per cycle. DressTutor stops it by name.
        StartCoroutine("DragAndDrop");
    }

    //позиция дутора после усваивания шагов
    public void DressTutor()
    {
        //очищение действия перетаскивания на одном и том же месте
        StopCoroutine("DragAndDrop");
        //отключение перетаскивания
        drag = false;
        //убираем куросор
        Hand[1].SetActive(false);
        //доставание курсора
        Hand[0].SetActive(true);
        //перемещение tutora к позиции
        gameObject.transform.position = tapPos.position;
        //добавление (переменной) позиции
        gameObject.transform.position = new Vector2(gameObject.transform.position.x + 0.5f, gameObject.transform.position.y);
        //установка значения по оси z 
        gameObject.transform.eulerAngles = new Vector3(0, 0, 0);
    }

    //анимация нажатия на кнопку магазина
    public void MagazineTutor()
    {
        //переход на следующий шаг
        stepsTutor = 3;
        //нажатие (на кнопку магазина) открыть
        ButtonMagazine.enabled = true;
        //изменение масштаба
        gameObject.transform.localScale = new Vector2(1, 1);
        //перемещение tutora к объекту
        gameObject.transform.position = magazinPos.position;
        //добавление (переменной) позиции
        gameObject.transform.position = new Vector2(gameObject.transform.position.x - 0.5f, gameObject.transform.position.y);
        //установка значения по оси z 
        gameObject.transform.eulerAngles = new Vector3(0, 0, 35);
    }

    //анимация перетаскивания экипировки
    public void DressDragAndDrop()
    {
        //отключение нажатия (кнопки магазин) на открыть
        ButtonMagazine.enabled = false;
        hat = true;
        //изменение масштаба
        gameObject.transform.localScale = new Vector2(-1, 1);
        //установка значения по оси z 
        gameObject.transform.eulerAngles = new Vector3(0, 0, 0);
        //перемещение tutoora к позиции
        gameObject.transform.position = hatPos.position;
        //проигрывания анимации 
        if (!l)
        {
            // Only the first call starts the hat loop, and the tap pointer is hidden while it
            // runs.
            l = true;
            //убираем курсор
            Hand[0].SetActive(false);
            StartCoroutine("DressUpDragAndDrop");
        }
    }
    //анимация перетаскивания экипировки
    IEnumerator DressUpDragAndDrop()
    {
        //задержка
        yield return new WaitForSeconds(0.45f);
        //доствание курсора
        Hand[1].SetActive(true);

        //перемещение tutora к позиции
        if (!dragDress)
        {
            //перемещение tutora к позиции
            gameObject.transform.position = hatPos.position;
            // There is no offset here. Update aims 2.5 units right of hatPos, so the hand slides
            // that far to the right.
            DragStartPos = gameObject.transform.position;
        }
        else
        {
            gameObject.transform.position = DragStartPos;
        }
        

        //отключение перетаскивания
        dragDress = false;
        //задержка
        yield return new WaitForSeconds(0.5f);

        //включение перетаскивания
        dragDress = true;
        //задержка
        yield return new WaitForSeconds(1.2f);
        // This is the same self-restarting loop as DragAndDrop, and TaskerTutorGo stops it by
        // name.
        StartCoroutine("DressUpDragAndDrop");
    }
    //завершение перетаскивания экипировки
    public void TaskerTutorGo()
    {
        //остановка анимации перетаскивания экипировки
        StopCoroutine("DressUpDragAndDrop");
        //отключение перетаскивания
        dragDress = false;
        //анимация курсора выключается
        Hand[1].SetActive(false);
        //доставание курсора
        Hand[0].SetActive(true);
        //кнопка магазина выключается
        ButtonMagazine.enabled = false;
        //открытие предметов в магазине
        ShopController.inst.upDown = true;
        //переход на следующий шаг
        stepsTutor = 4;
        //перемещение tutoora к позиции
        gameObject.transform.position = duckPos.position;
        //изменение масштаба
        gameObject.transform.localScale = new Vector2(-1, 1);
        //установка значения по оси z 
        gameObject.transform.eulerAngles = new Vector3(0, 0, 0);
        //добавление (переменной) позиции
        gameObject.transform.position = new Vector2(gameObject.transform.position.x + 0.7f, gameObject.transform.position.y + 2);
    }
    //установка значения игры по умолчанию, призыв кноп.. очищение tutora
    public void FinishTutor()
    {
        //значения шагов tutora = последние значения
        stepsTutor = 5;
        //сохранение шага tutora
        PlayerPrefs.SetInt("stepsTutor", stepsTutor);
        //анимация выключается
        Hand[1].SetActive(false);
        //анимация выключается
        Hand[0].SetActive(false);
        //включение нажатия по игровому экрану
        Buttontap.raycastTarget = true;
        //кнопка магазина приминает значения по умолчанию
        ButtonMagazine.enabled = true;
        //объект магазина призываем
        ButtonCloseShop.SetActive(true);
        //интерактивные кнопки призываем
        bMany.interactable = true;
        // This restores the controls locked in DragAndDrop.
        bOptions.interactable = true;
        //границы магазина и правую и левую включаем
        leftButton.enabled = true;
        rightButton.enabled = true;
        //перебираем массив кнопок открытия магазина и включаем их
        for (int i = 0; i < ButtonOpenShop.Length; i++)
        {
            ButtonOpenShop[i].SetActive(true);
        }
        
    }
    //запуск проигровки функций анимации
    void Update()
    {
        //проигрывание анимации перетаскивания червяка
        if (drag)
        {
            //перетаскивание юутора (перенос прозрачного курсора от экрана)
            gameObject.transform.position = Vector3.SmoothDamp(gameObject.transform.position, new Vector2(mouthPos.position.x, mouthPos.position.y + 0.3f), ref refV, 0.4f);
        }
        //проигрывание анимации перетаскивания шапки
        if (dragDress)
        {
            
            // This shares refV with the food drag, which DressTutor clears before this step.
            gameObject.transform.position = Vector3.SmoothDamp(gameObject.transform.position, new Vector2(hatPos.position.x + 2.5f, hatPos.position.y), ref refV, 0.4f);
            
        }
    }
}
