/*
 * Runs a shop panel that slides up and down, and a row of three collection slots. UpDownShopPanel
 * sets the direction and lockPanel. Update then moves the panel's RectTransform toward y 115 or y
 * -125 and fades the tap, tap1 and star images as it goes. SelectColection fills the slots in
 * order and saves each sprite index and the count in PlayerPrefs, and Start restores them. A third
 * pick sends the panel down and locks it with dressSwetch. StartDressUp then clears the slots and
 * turns the three saved indices into one dress-up call and one magazine page.
 */
using UnityEngine;using System.Collections;using UnityEngine.UI;
/// <summary>
/// upDown is the panel's target: true sends it up to y 115 and false sends it down to y -125. While
/// dressSwetch is true, UpDownShopPanel cannot flip upDown. The third pick sets it and StartDressUp
/// clears it.
/// </summary>
public class ShopController : MonoBehaviour {public bool upDown;bool dressSwetch;
	RectTransform recTransform;public Image tap;public GameObject tapG;
	public GameObject tap1G;public Image tap1;public Image star;
	public GameObject bShopOpen;public GameObject bShopClose;
	/// <summary>
	/// colect counts the filled slots, from 0 to 3, and is saved under "colect". It also picks
	/// which slot SelectColection fills next.
	/// </summary>
	public int colect;public SpriteRenderer colect1;public SpriteRenderer colect2;
	public SpriteRenderer colect3;public ScaleImg[] scaleImgColect;
	/// <summary>
	/// imgColect is indexed by the saved collection numbers. unit is the placeholder sprite that
	/// SelectUnit puts back in every slot.
	/// </summary>
	public Sprite[] imgColect;public Sprite unit;float move;float posY;
    /// <summary>
    /// These are the sprite indices of the filled slots. StartDressUp reads them for its lookup,
    /// and SelectUnit does not reset them.
    /// </summary>
    int colectionNum1;int colectionNum2;int colectionNum3;
    public TextMesh lblPrice1;public TextMesh lblPrice2;public TextMesh lblPrice3;
    public static ShopController inst;
    /// <summary>
    /// lockPanel is true while the panel travels. Update moves the panel only while it is set, and
    /// clears it when the panel reaches either end.
    /// </summary>
    public bool lockPanel;
	void Start () {inst = this;
		recTransform = gameObject.GetComponent<RectTransform>();
		move = recTransform.anchoredPosition.y;
		colect = PlayerPrefs.GetInt ("colect", 0);
		if (colect != 0) {
			if (colect >= 1){
				// Slots are restored in order. With colect 2, slots one and two get their saved
				// sprites and slot three is left as it is. A missing key reads as 0.
				colectionNum1 = PlayerPrefs.GetInt ("colectionNum1");
				colect1.sprite = imgColect [colectionNum1];}
			if (colect >= 2){
				colectionNum2 = PlayerPrefs.GetInt ("colectionNum2");
				colect2.sprite = imgColect [colectionNum2];
				}
			if (colect >= 3){
				colectionNum3 = PlayerPrefs.GetInt ("colectionNum3");
				colect3.sprite = imgColect [colectionNum3];
				if(!upDown){
					tap1G.SetActive(true);
					tap1.fillAmount = 1;
					star.fillAmount = 1;}
				tapG.SetActive(false);
				// upDown is forced true first, so UpDownShopPanel, still seeing dressSwetch false,
				// flips it to false and sends the panel down. If dressSwetch were set before the
				// call, no flip would happen. That call reads Game.inst and TutorController.inst,
				// so both must already be assigned.
				upDown = true;
				UpDownShopPanel();
				dressSwetch = true;}
		}
	}
    bool pricesInited;
    /// <summary>
    /// Update polls this every frame until IAPController reports ready. It then fills the labels
    /// from products 0, 1 and 2 and sets pricesInited, so it runs only once.
    /// </summary>
    void InitPrices()
    {
        if (!IAPController.Instance().Ready())
            return;

        lblPrice1.text = IAPController.Instance().GetPrice(0);
        lblPrice2.text = IAPController.Instance().GetPrice(1);
        lblPrice3.text = IAPController.Instance().GetPrice(2);
        pricesInited = true;
    }

    /// <summary>
    /// While lkShop is true, UpDownShopPanel ignores every call, including the calls from Start and
    /// SelectColection.
    /// </summary>
    public bool lkShop;
	public void TapFillAmoutOne(){
		tap.fillAmount = 1;
	}
	/// <summary>
	/// The panel moves only while lockPanel is set and Game.inst.boom is false. boom freezes the
	/// panel without clearing lockPanel, so travel resumes once boom clears.
	/// </summary>
	void Update () {
        if (!pricesInited)
            InitPrices();


		if(lockPanel){
			if(!Game.inst.boom){
		// Rising, the panel moves up by 8 × deltaTime each frame. Above y 0 the tap image fades at
		// 8 fill units per second, and Image clamps fillAmount to 0..1. From tutorial step 5 on,
		// tap stops catching raycasts while the panel rises.
		if(recTransform.anchoredPosition.y < 115 && upDown){recTransform.Translate (Vector2.up * Time.deltaTime * 8);
				if(TutorController.inst.stepsTutor >= 5){
					tap.raycastTarget = false;}
				if(recTransform.anchoredPosition.y > 0){
					tap.fillAmount -= Time.deltaTime * 8;}
		}
		// The check is strictly greater than 115, so the first frame that overshoots snaps the
		// panel to (0,115), hides tap and ends travel.
		if(recTransform.anchoredPosition.y > 115 && upDown){
			recTransform.anchoredPosition = new Vector2 (0,115);tap.enabled = false;
				lockPanel = false;}
		// && binds tighter than ||, so this runs when the panel is above -125 with upDown false,
		// or whenever Game.inst.inflate or inflated is set. Below y 90 tap refills. If tapG is
		// hidden, as it is after a third pick, tap1G is shown and tap1 and star fill too.
		if(recTransform.anchoredPosition.y > -125 && !upDown || Game.inst.inflate || Game.inst.inflated){recTransform.Translate (-Vector2.up * Time.deltaTime * 8);
				if(recTransform.anchoredPosition.y < 90){
					tap.fillAmount += Time.deltaTime * 8;
					if(TutorController.inst.stepsTutor >= 5){
						tap.raycastTarget = true;}
				if(!tapG.activeSelf){tap1G.SetActive(true);
				tap1.fillAmount += Time.deltaTime * 8;
				star.fillAmount += Time.deltaTime * 8;}
				}
		}
		// At the bottom the panel snaps to (0,-125) and travel ends. With inflate or inflated set,
		// the snap comes at once, but only if upDown is false.
		if(recTransform.anchoredPosition.y < -125 && !upDown || Game.inst.inflate && !upDown || Game.inst.inflated && !upDown){
			recTransform.anchoredPosition = new Vector2 (0,-125); lockPanel = false;}}
	}}
	/// <summary>
	/// Does nothing while lkShop or Game.inst.boom is set. Otherwise it plays sound 0 and starts
	/// travel through lockPanel. Unless dressSwetch is set, it also flips upDown; with dressSwetch
	/// set, the panel just travels to its current target. Tutorial step 1 also triggers
	/// FoodDragAndDrop, and from step 5 on the open and close buttons swap to match the new
	/// direction.
	/// </summary>
	public void UpDownShopPanel(){
		if(!lkShop && !Game.inst.boom){
			Game.inst.Snd(0);
		if(TutorController.inst.stepsTutor == 1){
		TutorController.inst.FoodDragAndDrop();}
			lockPanel = true;
		if(!dressSwetch){	
					if (upDown) {
					if(TutorController.inst.stepsTutor >= 5){
						bShopClose.SetActive(false);
						bShopOpen.SetActive(true);}
							// Going down turns tap back on, which undoes the disable in Update's
							// top snap.
							upDown = false;tap.enabled = true;
						} else { 
					if(TutorController.inst.stepsTutor >= 5){
						bShopClose.SetActive(true);
						bShopOpen.SetActive(false);}
							upDown = true;}}
	}}
	/// <summary>
	/// Puts imgColect[numerColect] into the slot numbered colect+1 and saves both the index and the
	/// new count. numerColect must index into imgColect. Example: with colect 1, a call with 4
	/// shows imgColect[4] in slot two and saves colectionNum2 = 4 and colect = 2. Once colect
	/// reaches 3, calls are ignored until SelectUnit resets it.
	/// </summary>
	public void SelectColection(int numerColect){
		if (colect < 3) {
						switch (colect) {
						case 0:
							colect1.sprite = imgColect[numerColect];colectionNum1 = numerColect;
							PlayerPrefs.SetInt("colectionNum1",colectionNum1);
							scaleImgColect [0].Scale ();
								break;
						case 1:
							colect2.sprite = imgColect[numerColect];colectionNum2 = numerColect;
							PlayerPrefs.SetInt("colectionNum2",colectionNum2);
							scaleImgColect [1].Scale ();
								break;
						case 2:
							colect3.sprite = imgColect[numerColect];colectionNum3 = numerColect;
							PlayerPrefs.SetInt("colectionNum3",colectionNum3);
							scaleImgColect [2].Scale ();
							break;
						default:
						break;}
						colect ++; PlayerPrefs.SetInt ("colect", colect);
			// The third pick finishes the same way as Start: the forced true flips to false, the
			// panel heads down, and dressSwetch then holds it there.
			if (colect==3){
				if(!upDown){
					tap1G.SetActive(true);
					tap1.fillAmount = 1;
					star.fillAmount = 1;}
				tapG.SetActive(false);
				upDown = true;
				UpDownShopPanel();
				dressSwetch = true;
//Tutorial*********************************************
				if(TutorController.inst.stepsTutor <= 2){
				TutorController.inst.DressTutor();}
			}
					}}
    /// <summary>
    /// Invoked by name from StartDressUp. It calls pewds, then the check for
    /// TaskerController.inst.numTask; values outside 0..9 run no check.
    /// </summary>
    void ChekTask()
    {
        SecretContentController.inst.pewds();
        switch (TaskerController.inst.numTask)
        {
            case 0:
                TaskerController.inst.ChekTaskBunny();
                break;
            case 1:
                TaskerController.inst.ChekTaskZombie();
                break;
            case 2:
                TaskerController.inst.ChekTaskNinjaturtles();
                break;
            case 3:
                TaskerController.inst.ChekTaskPirate();
                break;
            case 4:
                TaskerController.inst.ChekTaskViking();
                break;
            case 5:
                TaskerController.inst.ChekTaskDemon();
                break;
            case 6:
                TaskerController.inst.ChekTaskPilot();
                break;
            case 7:
                TaskerController.inst.ChekTaskDino();
                break;
            case 8:
                TaskerController.inst.ChekTaskArmyman();
                break;
            case 9:
                TaskerController.inst.ChekTaskGentlman();
                break;
        }
    }
	/// <summary>
	/// Resets the tap, tap1 and star images to their opening state and re-enables toggling. It then
	/// clears the slots, schedules ChekTask, and dresses the character from the saved indices.
	/// </summary>
	public void StartDressUp(){	// Dress Up сircustance
        SecretContentController.inst.Fez(false);
//Tutorial*********************************************
				if(TutorController.inst.stepsTutor <= 2){
				TutorController.inst.MagazineTutor();}
		dressSwetch = false;
		tap1.fillAmount = 0; star.fillAmount = 0;
		tapG.SetActive (true); tap1G.SetActive(false);
		tap.enabled = true; tap.fillAmount = 1;
		// SelectUnit resets only the sprites and colect. colectionNum1..3 are kept, and the lookup
		// below depends on them.
		SelectUnit ();
        // ChekTask runs 0.5 s later, after this frame's dress-up call below has been made.
        Invoke("ChekTask", 0.5f);
		// A lookup on (colectionNum1, colectionNum2, colectionNum3), each from 0 to 4, gives 125
		// cases. Each case makes one DressUp call with false and opens magazine page 25*c1 + 5*c2
		// + c3. Example: (1,2,3) gives 25 + 10 + 3 = 38 and ChestDressUp(false,1). An index
		// outside 0..4 matches no case, so nothing changes.
		switch (colectionNum1){

		case 0:switch (colectionNum2){


		case 0:switch (colectionNum3){
		case 0:	DressUp.inst.HatDressUp(false,0);MagazineController.inst.SwitchContent(0); break;
		case 1:	DressUp.inst.MaskUp(false,0);MagazineController.inst.SwitchContent(1); break;
		case 2:	DressUp.inst.WingDressUp(false,1);MagazineController.inst.SwitchContent(2); break;
		case 3:	DressUp.inst.BackDressUp(false,2);MagazineController.inst.SwitchContent(3); break;
		case 4:	DressUp.inst.GlassesDressUp(false,1);MagazineController.inst.SwitchContent(4); break;}
		break;
		case 1:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,12);MagazineController.inst.SwitchContent(5); break;
		case 1:	DressUp.inst.EyeDressUp(false,3);MagazineController.inst.SwitchContent(6); break;
		case 2:	DressUp.inst.GlassesDressUp(false,0);MagazineController.inst.SwitchContent(7); break;
		case 3:	DressUp.inst.WingDressUp(false,4);MagazineController.inst.SwitchContent(8); break;
		case 4:	DressUp.inst.HatDressUp(false,6);MagazineController.inst.SwitchContent(9); break;}
		break;
		case 2:switch (colectionNum3){
		case 0:	DressUp.inst.NeckDressUp(false,0);MagazineController.inst.SwitchContent(10); break;
		case 1:	DressUp.inst.TailDressUp(false,6);MagazineController.inst.SwitchContent(11); break;
		case 2:	DressUp.inst.HatDressUp(false,19);MagazineController.inst.SwitchContent(12); break;
		case 3:	DressUp.inst.MaskUp(false,13);MagazineController.inst.SwitchContent(13); break;
		case 4:	DressUp.inst.BackDressUp(false,10);MagazineController.inst.SwitchContent(14); break;}
		break;
		case 3:switch (colectionNum3){
		case 0:	DressUp.inst.TailDressUp(false,1);MagazineController.inst.SwitchContent(15); break;
		case 1:	DressUp.inst.GlassesDressUp(false,14);MagazineController.inst.SwitchContent(16); break;
		case 2:	DressUp.inst.HatDressUp(false,1);MagazineController.inst.SwitchContent(17); break;
		case 3:	DressUp.inst.EyeDressUp(false,1);MagazineController.inst.SwitchContent(18); break;
		case 4:	DressUp.inst.BackDressUp(false,8);MagazineController.inst.SwitchContent(19); break;}
		break;
		case 4:switch (colectionNum3){
		case 0:	DressUp.inst.MaskUp(false,1);MagazineController.inst.SwitchContent(20); break;
		case 1:	DressUp.inst.WingDressUp(false,3);MagazineController.inst.SwitchContent(21); break;
		case 2:	DressUp.inst.TailDressUp(false,4);MagazineController.inst.SwitchContent(22); break;
		case 3:	DressUp.inst.GlassesDressUp(false,12);MagazineController.inst.SwitchContent(23); break;
		case 4:	DressUp.inst.HatDressUp(false,2);MagazineController.inst.SwitchContent(24); break;}
		break;}
		break;
		case 1:switch (colectionNum2){
		case 0:switch (colectionNum3){
		case 0:	DressUp.inst.GlassesDressUp(false,3);MagazineController.inst.SwitchContent(25); break;
		case 1:	DressUp.inst.WingDressUp(false,5);MagazineController.inst.SwitchContent(26); break;
		case 2:	DressUp.inst.MaskUp(false,6);MagazineController.inst.SwitchContent(27); break;
		case 3:	DressUp.inst.GlassesDressUp(false,11);MagazineController.inst.SwitchContent(28); break;
		case 4:	DressUp.inst.WingDressUp(false,7);MagazineController.inst.SwitchContent(29); break;}
		break;
		case 1:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,6);MagazineController.inst.SwitchContent(30); break;
		case 1:	DressUp.inst.HatDressUp(false,3);MagazineController.inst.SwitchContent(31); break;
		case 2:	DressUp.inst.WingDressUp(false,16);MagazineController.inst.SwitchContent(32); break;
		case 3:	DressUp.inst.HatDressUp(false,9);MagazineController.inst.SwitchContent(33); break;
		case 4:	DressUp.inst.MaskUp(false,2);MagazineController.inst.SwitchContent(34); break;}
		break;
		case 2:switch (colectionNum3){
		case 0:	DressUp.inst.GlassesDressUp(false,13);MagazineController.inst.SwitchContent(35); break;
		case 1:	DressUp.inst.HatDressUp(false,5);MagazineController.inst.SwitchContent(36); break;
		case 2:	DressUp.inst.NeckDressUp(false,2);MagazineController.inst.SwitchContent(37); break;
		case 3:	DressUp.inst.ChestDressUp(false,1);MagazineController.inst.SwitchContent(38); break;
		case 4:	DressUp.inst.TailDressUp(false,3);MagazineController.inst.SwitchContent(39); break;}
		break;
		case 3:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,20);MagazineController.inst.SwitchContent(40); break;
		case 1:	DressUp.inst.WingDressUp(false,20);MagazineController.inst.SwitchContent(41); break;
		case 2:	DressUp.inst.MaskUp(false,10);MagazineController.inst.SwitchContent(42); break;
		case 3:	DressUp.inst.GlassesDressUp(false,10);MagazineController.inst.SwitchContent(43); break;
		case 4:	DressUp.inst.BackDressUp(false,0);MagazineController.inst.SwitchContent(44); break;}
		break;
		case 4:switch (colectionNum3){
		case 0:	DressUp.inst.NeckDressUp(false,5);MagazineController.inst.SwitchContent(45); break;
		case 1:	DressUp.inst.WingDressUp(false,0);MagazineController.inst.SwitchContent(46); break;
		case 2:	DressUp.inst.EyeDressUp(false,0);MagazineController.inst.SwitchContent(47); break;
		case 3:	DressUp.inst.GlassesDressUp(false,5);MagazineController.inst.SwitchContent(48); break;
		case 4:	DressUp.inst.MaskUp(false,12);MagazineController.inst.SwitchContent(49); break;}
		break;}
		break;
		case 2:switch (colectionNum2){
		case 0:switch (colectionNum3){
		case 0:	DressUp.inst.MaskUp(false,11);MagazineController.inst.SwitchContent(50); break;
		case 1:	DressUp.inst.BackDressUp(false,7);MagazineController.inst.SwitchContent(51); break;
		case 2:	DressUp.inst.HatDressUp(false,10);MagazineController.inst.SwitchContent(52); break;
		case 3:	DressUp.inst.HatDressUp(false,13);MagazineController.inst.SwitchContent(53); break;
		case 4:	DressUp.inst.GlassesDressUp(false,16);MagazineController.inst.SwitchContent(54); break;}
		break;
		case 1:switch (colectionNum3){
		case 0:	DressUp.inst.HatDressUp(false,22);MagazineController.inst.SwitchContent(55); break;
		case 1:	DressUp.inst.BackDressUp(false,13);MagazineController.inst.SwitchContent(56); break;
		case 2:	DressUp.inst.WingDressUp(false,10);MagazineController.inst.SwitchContent(57); break;
		case 3:	DressUp.inst.MaskUp(false,5);MagazineController.inst.SwitchContent(58); break;
		case 4:	DressUp.inst.NeckDressUp(false,1);MagazineController.inst.SwitchContent(59); break;}
		break;
		case 2:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,16);MagazineController.inst.SwitchContent(60); break;
		case 1:	DressUp.inst.GlassesDressUp(false,17);MagazineController.inst.SwitchContent(61); break;
		case 2:	DressUp.inst.WingDressUp(false,21);MagazineController.inst.SwitchContent(62); break;
		case 3:	DressUp.inst.WingDressUp(false,2);MagazineController.inst.SwitchContent(63); break;
		case 4:	DressUp.inst.TailDressUp(false,0);MagazineController.inst.SwitchContent(64); break;}
		break;
		case 3:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,5);MagazineController.inst.SwitchContent(65); break;
		case 1:	DressUp.inst.HatDressUp(false,4);MagazineController.inst.SwitchContent(66); break;
		case 2:	DressUp.inst.NeckDressUp(false,4);MagazineController.inst.SwitchContent(67); break;
		case 3:	DressUp.inst.MaskUp(false,15);MagazineController.inst.SwitchContent(68); break;
		case 4:	DressUp.inst.HatDressUp(false,14);MagazineController.inst.SwitchContent(69); break;}
		break;
		case 4:switch (colectionNum3){
		case 0:	DressUp.inst.GlassesDressUp(false,7);MagazineController.inst.SwitchContent(70); break;
		case 1:	DressUp.inst.BackDressUp(false,18);MagazineController.inst.SwitchContent(71); break;
		case 2:	DressUp.inst.MaskUp(false,8);MagazineController.inst.SwitchContent(72); break;
		case 3:	DressUp.inst.EyeDressUp(false,2);MagazineController.inst.SwitchContent(73); break;
		case 4:	DressUp.inst.WingDressUp(false,19);MagazineController.inst.SwitchContent(74); break;}
		break;}
		break;
		case 3:switch (colectionNum2){
		case 0:switch (colectionNum3){
		case 0:	DressUp.inst.EyeDressUp(false,4);MagazineController.inst.SwitchContent(75); break;
		case 1:	DressUp.inst.TailDressUp(false,5);MagazineController.inst.SwitchContent(76); break;
		case 2:	DressUp.inst.GlassesDressUp(false,8);MagazineController.inst.SwitchContent(77); break;
		case 3:	DressUp.inst.HatDressUp(false,18);MagazineController.inst.SwitchContent(78); break;
		case 4:	DressUp.inst.NeckDressUp(false,3);MagazineController.inst.SwitchContent(79); break;}
		break;
		case 1:switch (colectionNum3){
		case 0:	DressUp.inst.WingDressUp(false,6);MagazineController.inst.SwitchContent(80); break;
		case 1:	DressUp.inst.HatDressUp(false,21);MagazineController.inst.SwitchContent(81); break;
		case 2:	DressUp.inst.WingDressUp(false,12);MagazineController.inst.SwitchContent(82); break;
		case 3:	DressUp.inst.HatDressUp(false,20);MagazineController.inst.SwitchContent(83); break;
		case 4:	DressUp.inst.ChestDressUp(false,0);MagazineController.inst.SwitchContent(84); break;}
		break;
		case 2:switch (colectionNum3){
		case 0:	DressUp.inst.MaskUp(false,4);MagazineController.inst.SwitchContent(85); break;
		case 1:	DressUp.inst.GlassesDressUp(false,2);MagazineController.inst.SwitchContent(86); break;
		case 2:	DressUp.inst.HatDressUp(false,15);MagazineController.inst.SwitchContent(87); break;
		case 3:	DressUp.inst.BackDressUp(false,15);MagazineController.inst.SwitchContent(88); break;
		case 4:	DressUp.inst.MaskUp(false,14);MagazineController.inst.SwitchContent(89); break;}
		break;
		case 3:switch (colectionNum3){
		case 0:	DressUp.inst.HatDressUp(false,11);MagazineController.inst.SwitchContent(90); break;
		case 1:	DressUp.inst.WingDressUp(false,18);MagazineController.inst.SwitchContent(91); break;
		case 2:	DressUp.inst.WingDressUp(false,17);MagazineController.inst.SwitchContent(92); break;
		case 3:	DressUp.inst.HatDressUp(false,7);MagazineController.inst.SwitchContent(93); break;
		case 4:	DressUp.inst.BackDressUp(false,9);MagazineController.inst.SwitchContent(94); break;}
		break;
		case 4:switch (colectionNum3){
		case 0:	DressUp.inst.HatDressUp(false,16);MagazineController.inst.SwitchContent(95); break;
		case 1:	DressUp.inst.MaskUp(false,3);MagazineController.inst.SwitchContent(96); break;
		case 2:	DressUp.inst.BackDressUp(false,17);MagazineController.inst.SwitchContent(97); break;
		case 3:	DressUp.inst.HatDressUp(false,8);MagazineController.inst.SwitchContent(98); break;
		case 4:	DressUp.inst.GlassesDressUp(false,9);MagazineController.inst.SwitchContent(99); break;}
		break;}
		break;
		case 4:switch (colectionNum2){
		case 0:switch (colectionNum3){
		case 0:		DressUp.inst.WingDressUp(false,14);MagazineController.inst.SwitchContent(100); break;
		case 1:		DressUp.inst.BackDressUp(false,14);MagazineController.inst.SwitchContent(101); break;
		case 2:		DressUp.inst.BackDressUp(false,3);MagazineController.inst.SwitchContent(102); break;
		case 3:		DressUp.inst.GlassesDressUp(false,4);MagazineController.inst.SwitchContent(103); break;
		case 4:		DressUp.inst.WingDressUp(false,11);MagazineController.inst.SwitchContent(104); break;}
		break;
		case 1:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,1);MagazineController.inst.SwitchContent(105); break;
		case 1:	DressUp.inst.HatDressUp(false,12);MagazineController.inst.SwitchContent(106); break;
		case 2:	DressUp.inst.WingDressUp(false,15);MagazineController.inst.SwitchContent(107); break;
		case 3:	DressUp.inst.GlassesDressUp(false,6);MagazineController.inst.SwitchContent(108); break;
		case 4:	DressUp.inst.BackDressUp(false,22);MagazineController.inst.SwitchContent(109); break;}
		break;
		case 2:switch (colectionNum3){
		case 0:	DressUp.inst.WingDressUp(false,13);MagazineController.inst.SwitchContent(110); break;
		case 1:	DressUp.inst.BackDressUp(false,21);MagazineController.inst.SwitchContent(111); break;
		case 2:	DressUp.inst.WingDressUp(false,22);MagazineController.inst.SwitchContent(112); break;
		case 3:	DressUp.inst.MaskUp(false,7);MagazineController.inst.SwitchContent(113); break;
		case 4:	DressUp.inst.GlassesDressUp(false,15);MagazineController.inst.SwitchContent(114); break;}
		break;
		case 3:switch (colectionNum3){
		case 0:	DressUp.inst.BackDressUp(false,11);MagazineController.inst.SwitchContent(115); break;
		case 1:	DressUp.inst.WingDressUp(false,9);MagazineController.inst.SwitchContent(116); break;
		case 2:	DressUp.inst.MaskUp(false,9);MagazineController.inst.SwitchContent(117); break;
		case 3:	DressUp.inst.BackDressUp(false,19);MagazineController.inst.SwitchContent(118); break;
		case 4:	DressUp.inst.GlassesDressUp(false,18);MagazineController.inst.SwitchContent(119); break;}
		break;
		case 4:switch (colectionNum3){
		case 0:	DressUp.inst.HatDressUp(false,17);MagazineController.inst.SwitchContent(120); break;
		case 1:	DressUp.inst.NeckDressUp(false,6);MagazineController.inst.SwitchContent(121); break;
		case 2:	DressUp.inst.TailDressUp(false,2);MagazineController.inst.SwitchContent(122); break;
		case 3:	DressUp.inst.WingDressUp(false,8);MagazineController.inst.SwitchContent(123); break;
		case 4:	DressUp.inst.BackDressUp(false,4);MagazineController.inst.SwitchContent(124); break;}
		break;}break;}
	}
	/// <summary>
	/// Sets colect to 0 and saves it. The colectionNum keys stay in PlayerPrefs, but Start reads
	/// only as many of them as colect counts.
	/// </summary>
	public void SelectUnit(){
		colect1.sprite = unit;colect2.sprite = unit;colect3.sprite = unit;
		colect = 0; PlayerPrefs.SetInt ("colect", colect);}}
