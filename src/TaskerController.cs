/*
 * Runs a costume mission sequence across ten characters and pages a row of background panels
 * beside it. Each ChekTask method compares the item renderers and the DressUp mask value against
 * saved per-item latches. It lowers the pixelize value of a SimplePixelizer for each newly counted
 * item and raises it back for each removed one. Once every item of a costume is counted, it
 * schedules MissionComplect, which advances numTask. Paging uses page as the index: BackBunny,
 * BackBunny2 or a ChekTask call raise openFon or closeFon, and Update sweeps one Image fillAmount
 * per frame, moving page by one and switching backFon objects when the sweep ends. State lives in
 * fields and in PlayerPrefs (page, numTask, pixel, item latches, unlock flags), so Awake and Start
 * rebuild the view from saved values. Every costume's step sizes add up to 50, so a mission that
 * starts at pixelize 51 ends at 1 with all items on.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// One MonoBehaviour holds all mission and paging state; Unity drives Awake, Start and Update, and
/// the public ChekTask, BackBunny and BackBunny2 methods start the rest. The arrays are indexed by
/// fixed positions, so backFon needs at least 11 entries, taskerBackFon 10, buttonDrag, lockFood
/// and noLockFoodShop 2 each, and each character's renderer array the 4 or 5 entries its ChekTask
/// method reads.
/// </summary>
public class TaskerController : MonoBehaviour
{
	Vector3 refV;
	/// <summary>
	/// Image k is swept between page k and page k + 1: Update drains it from 1 to 0 to step forward
	/// and refills it to step back. Indexes 0 to 9 are used, and Start empties those below the
	/// saved page.
	/// </summary>
	public Image[] taskerBackFon;
	/// <summary>
	/// Panel objects at indexes 0 to 10; each finished step keeps on a window of up to three
	/// neighbouring indexes, normally page − 1 through page + 1.
	/// </summary>
	public GameObject[] backFon;
	/// <summary>
	/// Entry 0 is hidden once fly is 1 and entry 1 once dragon is 1; in Awake the second is hidden
	/// only while fly is also 1.
	/// </summary>
	public GameObject[] lockFood;
	/// <summary>
	/// MissionComplect calls OpenAndCloseFood on entry 0 while fly is 1 and on entry 1 while dragon
	/// is 1, on every completion from the unlock onward.
	/// </summary>
	public FoodShop[] noLockFoodShop;
	/// <summary>
	/// Entry i gets camMain as its worldCamera once mission i is finished: Start restores the first
	/// numTask entries and MissionComplect assigns the newest one.
	/// </summary>
	public Canvas[] backCanvas;
	public Camera camMain;
	/// <summary>
	/// Count of completed missions, saved as numTask. It also gates forward paging, because page k
	/// can only be left forward while numTask is at least k.
	/// </summary>
	public int numTask;
	/// <summary>
	/// Current panel index from 0 to 10, saved under page by every finished step in Update and by
	/// MinusPixelStart. The ChekTask methods also reassign it without saving.
	/// </summary>
	public int page;
	public SimplePixelizer pixel;

	bool minusPixel;
	/// <summary>
	/// Request for a forward step; Update's forward branch runs only while this is set and closeFon
	/// is not.
	/// </summary>
	bool openFon;
	/// <summary>
	/// Request for a backward step, the mirror of openFon; Update's backward branch needs this set
	/// and openFon clear.
	/// </summary>
	bool closeFon;
	/// <summary>
	/// Raised with openFon and closeFon by the two swipe methods and cleared when a step ends or is
	/// dropped; BackBunny refuses while dragLeft is up and BackBunny2 while dragRight is up.
	/// </summary>
	bool dragRight;
	bool dragLeft;
	/// <summary>
	/// Starts true; MinusPixelStart clears it while pixelize is being lowered, and both swipe
	/// methods ignore input until a chain sets it back.
	/// </summary>
	bool globalOpenFon = true;
	Vector2 startPos;
	Vector2 mousPosTarget;
	/// <summary>
	/// Set to 1 by a ChekTask call for a newly counted item. The next forward step that finishes in
	/// Update then rebuilds backFon around numTask instead of shifting it by one, and resets this
	/// to 0.
	/// </summary>
	int upNewFon;
	/// <summary>
	/// Two objects that Start hides until ChekTaskBunny has saved bActiv as 1.
	/// </summary>
	public GameObject[] buttonDrag;

	/// <summary>
	/// Four renderers; an item counts while its renderer is enabled. ChekTaskBunny adds the mask
	/// test as a fifth item.
	/// </summary>
	public SpriteRenderer[] bunnyTask;
	public Image bunnyTaskColor;
	/// <summary>
	/// Becomes 1 once any bunny item has been counted and is loaded from openBunny in Start; Update
	/// requires it to leave page 0 forward. Removing items later does not set it back to 0.
	/// </summary>
	int openBackBunny;
	bool closeBackBunny;

	/// <summary>
	/// Four renderers read by ChekTaskZombie; with the mask that makes five items.
	/// </summary>
	public SpriteRenderer[] zombiTask;
	public Image zombiTaskColor;
	/// <summary>
	/// Zombie counterpart of openBackBunny; gates leaving page 1 forward.
	/// </summary>
	int openBackzombi;
	bool closeBackzombi;

	/// <summary>
	/// Four renderers read by ChekTaskNinjaturtles, five items with the mask.
	/// </summary>
	public SpriteRenderer[] ninjaturtlesTask;
	public Image ninjaturtlesTaskColor;
	/// <summary>
	/// Gates leaving page 2 forward once a ninjaturtles item has been counted.
	/// </summary>
	int openBackninjaturtles;
	bool closeBackninjaturtles;

	/// <summary>
	/// Five renderers read by ChekTaskPirate; with the mask the costume has six items.
	/// </summary>
	public SpriteRenderer[] pirateTask;
	public Image pirateTaskColor;
	/// <summary>
	/// Gates leaving page 3 forward once a pirate item has been counted.
	/// </summary>
	int openBackpirate;
	bool closeBackpirate;

	/// <summary>
	/// Five renderers for ChekTaskViking, six items with the mask.
	/// </summary>
	public SpriteRenderer[] vikingTask;
	public Image vikingTaskColor;
	/// <summary>
	/// Gates leaving page 4 forward once a viking item has been counted.
	/// </summary>
	int openBackviking;
	bool closeBackviking;

	/// <summary>
	/// Five renderers for ChekTaskDemon, six items with the mask.
	/// </summary>
	public SpriteRenderer[] demonTask;
	public Image demonTaskColor;
	/// <summary>
	/// Gates leaving page 5 forward once a demon item has been counted.
	/// </summary>
	int openBackdemon;
	bool closeBackdemon;

	/// <summary>
	/// Five renderers for ChekTaskPilot, six items with the mask.
	/// </summary>
	public SpriteRenderer[] pilotTask;
	public Image pilotTaskColor;
	/// <summary>
	/// Gates leaving page 6 forward once a pilot item has been counted.
	/// </summary>
	int openBackpilot;
	bool closeBackpilot;

	/// <summary>
	/// Five renderers for ChekTaskDino, six items with the mask.
	/// </summary>
	public SpriteRenderer[] dinoTask;
	public Image dinoTaskColor;
	/// <summary>
	/// Gates leaving page 7 forward once a dino item has been counted.
	/// </summary>
	int openBackdino;
	bool closeBackdino;

	/// <summary>
	/// Four renderers for ChekTaskArmyman, five items with the mask.
	/// </summary>
	public SpriteRenderer[] armymanTask;
	public Image armymanTaskColor;
	/// <summary>
	/// Gates leaving page 8 forward once an armyman item has been counted.
	/// </summary>
	int openBackarmyman;
	bool closeBackarmyman;

	/// <summary>
	/// Four renderers for ChekTaskGentlman, five items with the mask.
	/// </summary>
	public SpriteRenderer[] gentlmanTask;
	public Image gentlmanTaskColor;
	/// <summary>
	/// Gates leaving page 9 forward, the last forward step, once a gentlman item has been counted.
	/// </summary>
	int openBackgentlman;
	bool closeBackgentlman;

	/// <summary>
	/// Restored in Start from the saved key of the same name, defaulting to 0.
	/// </summary>
	public int pageBytton;

	/// <summary>
	/// Unlock flags, 0 or 1, saved as flyLock and dragon. fly is set when the bunny costume is
	/// completed and dragon when the pirate costume is.
	/// </summary>
	public int fly, dragon;

	/// <summary>
	/// Assigned in Awake, so it refers to whichever instance ran Awake last.
	/// </summary>
	public static TaskerController inst;

	int iii;

	/// <summary>
	/// Runs before Start. It registers inst, turns on the backFon objects around the saved page and
	/// hides the food locks already earned. Objects are only switched on here, never off, so
	/// anything left on in the scene stays on.
	/// </summary>
	void Awake ()
	{
		inst = this;

		// Defaults to 0 on a first launch. Example: a saved page 4 turns on backFon 3, 4 and 5.
		page = PlayerPrefs.GetInt ("page", 0);
		// Pages 1 to 9 turn on page − 1 through page + 1; page 0 turns on 0 and 1 and page 10
		// turns on 9 and 10, because the array stops at index 10. Any other saved value turns on
		// nothing.
		switch (page) {
		case 0:
			backFon [0].SetActive (true);
			backFon [1].SetActive (true);
			break;
		case 1:
			backFon [0].SetActive (true);
			backFon [1].SetActive (true);
			backFon [2].SetActive (true);
			break;
		case 2:
			backFon [1].SetActive (true);
			backFon [2].SetActive (true);
			backFon [3].SetActive (true);
			break;
		case 3:
			backFon [2].SetActive (true);
			backFon [3].SetActive (true);
			backFon [4].SetActive (true);
			break;
		case 4:
			backFon [3].SetActive (true);
			backFon [4].SetActive (true);
			backFon [5].SetActive (true);
			break;
		case 5:
			backFon [4].SetActive (true);
			backFon [5].SetActive (true);
			backFon [6].SetActive (true);
			break;
		case 6:
			backFon [5].SetActive (true);
			backFon [6].SetActive (true);
			backFon [7].SetActive (true);
			break;
		case 7:
			backFon [6].SetActive (true);
			backFon [7].SetActive (true);
			backFon [8].SetActive (true);
			break;
		case 8:
			backFon [7].SetActive (true);
			backFon [8].SetActive (true);
			backFon [9].SetActive (true);
			break;
		case 9:
			backFon [8].SetActive (true);
			backFon [9].SetActive (true);
			backFon [10].SetActive (true);
			break;
		case 10:
			backFon [9].SetActive (true);
			backFon [10].SetActive (true);
			break;
		}

		// Both unlock flags default to 0 when nothing has been saved.
		fly = PlayerPrefs.GetInt ("flyLock", 0);
		dragon = PlayerPrefs.GetInt ("dragon", 0);
		// lockFood[1] is hidden only when both flags are 1, because its test sits inside the fly
		// test.
		if (fly == 1) {
			lockFood [0].SetActive (false);
			if (dragon == 1) {
				lockFood [1].SetActive (false);
			}
		}
	}

	/// <summary>
	/// Runs after Awake. It restores pixelize, numTask and page, gives finished missions' canvases
	/// the main camera and empties the images of pages already passed. It then reloads each
	/// character's openBack flag, which Update reads before letting a page be left forward.
	/// </summary>
	void Start ()
	{
		pageBytton = PlayerPrefs.GetInt ("pageBytton", 0);

		// 51 is the first-launch default and the value MissionComplect resets to at each new
		// mission, so a costume's 50 steps take it to 1.
		pixel.pixelize = PlayerPrefs.GetInt ("pixel", 51);

		// GetInt without a default returns 0 for a missing key, so a first launch has numTask 0
		// and the loop below does nothing.
		numTask = PlayerPrefs.GetInt ("numTask");
		// Example: numTask 3 assigns camMain to backCanvas 0, 1 and 2. backCanvas must hold at
		// least numTask entries.
		for (int i = 0; i <= numTask - 1; i++) {
			backCanvas [i].worldCamera = camMain;
		}
		// Loaded again without a default, which again gives 0 when no page was ever saved.
		page = PlayerPrefs.GetInt ("page");
		// Images of pages already passed are emptied as though every forward step had run, and the
		// current page's image is not touched. Example: page 3 empties images 0, 1 and 2, so a
		// backward step from 3 refills image 2 starting at 0.
		for (int i = 0; i <= page - 1; i++) {

			taskerBackFon [i].fillAmount = 0f;
		}

		// The bunny flag uses the key openBunny, the one ChekTaskBunny writes; the other nine keys
		// match their field names.
		openBackBunny = PlayerPrefs.GetInt ("openBunny");
		openBackzombi = PlayerPrefs.GetInt ("openBackzombi");
		openBackninjaturtles = PlayerPrefs.GetInt ("openBackninjaturtles");
		openBackpirate = PlayerPrefs.GetInt ("openBackpirate");
		openBackviking = PlayerPrefs.GetInt ("openBackviking");
		openBackdemon = PlayerPrefs.GetInt ("openBackdemon");
		openBackpilot = PlayerPrefs.GetInt ("openBackpilot");
		openBackdino = PlayerPrefs.GetInt ("openBackdino");
		openBackarmyman = PlayerPrefs.GetInt ("openBackarmyman");
		openBackgentlman = PlayerPrefs.GetInt ("openBackgentlman");

		// Until ChekTaskBunny has counted an item once and saved bActiv as 1, both buttonDrag
		// objects are hidden at start.
		if (PlayerPrefs.GetInt ("bActiv", 0) == 0) {
			buttonDrag [0].SetActive (false);
			buttonDrag [1].SetActive (false);
		}
	}

	public void StartAnimTask ()
	{		
	}


	/// <summary>
	/// Starts a forward page step when no pixelize chain is running (globalOpenFon) and no step is
	/// in progress in either direction. Update then decides each frame whether the step may go on.
	/// Sound 0 plays whenever the request is accepted here, even if Update then drops it, as at
	/// page 10 or a page whose character has no counted item.
	/// </summary>
	public void BackBunny ()
	{		
		if (globalOpenFon && !dragLeft && !closeFon && !openFon) {
			openFon = true;
			dragRight = true;
			Game.inst.Snd (0);
		}
	}

	/// <summary>
	/// Backward counterpart of BackBunny, blocked by the same conditions with the directions
	/// swapped. At page 0 Update drops the request at once, though sound 0 has already played.
	/// </summary>
	public void BackBunny2 ()
	{		
		if (globalOpenFon && !dragRight && !openFon && !closeFon) {
			closeFon = true;
			dragLeft = true;
			Game.inst.Snd (0);
		}
	}

	public void OnMouseUp ()
	{
	}

	/// <summary>
	/// Advances page transitions one frame at a time. The forward branch drains the current page's
	/// image and, once it is empty, raises page by one; the backward branch refills the previous
	/// page's image and lowers page once it is full. Each finished step saves page and switches
	/// backFon to a window of neighbouring indexes. At 2 per second a full sweep lasts about half a
	/// second.
	/// </summary>
	void Update ()
	{

		// openFon comes from BackBunny or from a ChekTask call for a newly counted item. It stays
		// set, and this block runs every frame, until the switch drops the step or a completion
		// check below clears it.
		if (openFon && !closeFon) {
			// Page k from 0 to 9 may be left forward only while that page's character has a
			// counted item (its openBack value is 1) and numTask is at least k; page 0 needs only
			// the first. Otherwise the request is dropped in this same frame. Example: at 60
			// frames per second each frame removes about 2 × 0.0167 = 0.033, so a full image
			// empties in about 30 frames.
			switch (page) {
			case 0:
				if (openBackBunny == 1) {
					taskerBackFon [0].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 1:
				// Example: page 1 with openBackzombi at 1 but numTask 0 drops the request, so
				// leaving page 1 waits until the bunny mission has raised numTask to 1.
				if (openBackzombi == 1 && (numTask >= 1)) {
					taskerBackFon [1].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 2:
				if (openBackninjaturtles == 1 && (numTask >= 2)) {
					taskerBackFon [2].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 3:
				if (openBackpirate == 1 && (numTask >= 3)) {
					taskerBackFon [3].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 4:
				if (openBackviking == 1 && (numTask >= 4)) {
					taskerBackFon [4].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 5:
				if (openBackdemon == 1 && (numTask >= 5)) {
					taskerBackFon [5].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 6:
				if (openBackpilot == 1 && (numTask >= 6)) {
					taskerBackFon [6].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 7:
				if (openBackdino == 1 && (numTask >= 7)) {
					taskerBackFon [7].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 8:
				if (openBackarmyman == 1 && (numTask >= 8)) {
					taskerBackFon [8].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			case 9:
				if (openBackgentlman == 1 && (numTask >= 9)) {
					taskerBackFon [9].fillAmount -= 2f * Time.deltaTime;
				} else {
					openFon = false;
					dragRight = false;
				}
				break;
			// Page 10 has no page after it, so a forward request there is dropped at once.
			case 10:
				dragRight = false;
				openFon = false;
				break;
			}
			// These checks run in the same frame as the switch, even when it has just dropped the
			// request. A page whose image is already 0, set by Start or a ChekTask call, therefore
			// still advances as long as its numTask test passes. The <= test catches a frame that
			// overshoots below 0, and since only one branch can match, page moves by one.
			if (page == 0 && taskerBackFon [0].fillAmount <= 0f) {
				openFon = false;
				page = 1;
				dragRight = false;
				// After a newly counted item the active backFon set is rebuilt around numTask
				// rather than around the new page. Example: numTask 5 turns off 0 to 3 and turns
				// on 4, 5 and 6, even though page has just become 1.
				if (upNewFon != 0) {
					// numTask 0 and 1 only turn objects on; from 2 to 9 every index below numTask
					// − 1 is turned off and numTask − 1 through numTask + 1 are turned on. Indexes
					// above numTask + 1 are left as they were, and numTask 10 matches no case.
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					// Cleared so the next finished step goes back to shifting the window by one.
					upNewFon = 0;
				} else {
					// With no new item the window shifts by one: the step from page 0 to 1 turns
					// on backFon[2], leaving 0, 1 and 2. Nothing is turned off because there is no
					// index below 0.
					backFon [2].SetActive (true);
				}
				// Saved at once, so Awake rebuilds the window for this page on the next launch.
				PlayerPrefs.SetInt ("page", page);	

			} else if (page == 1 && taskerBackFon [1].fillAmount <= 0f && numTask >= 1) {
				// Page 1 to 2 repeats the numTask test of at least 1 that the switch applied; both
				// flags are cleared before backFon is touched.
				dragRight = false;
				openFon = false;
				page = 2;
				// Example: with numTask 0 this rebuild only turns on 0 and 1, and any higher
				// object already on stays on.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift by one: index 3 on and index 0 off, leaving 1, 2 and 3, the same
					// window Awake builds for page 2.
					backFon [3].SetActive (true);
					backFon [0].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);				

			} else if (page == 2 && taskerBackFon [2].fillAmount <= 0f && numTask >= 2) {
				dragRight = false;
				openFon = false;
				page = 3;
				// Example: with numTask 3 this step into page 3 turns off 0 and 1 and turns on 2,
				// 3 and 4.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 3: index 4 on and index 1 off, leaving 2, 3 and 4.
					backFon [4].SetActive (true);
					backFon [1].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);			

			} else if (page == 3 && taskerBackFon [3].fillAmount <= 0f && numTask >= 3) {
				dragRight = false;
				openFon = false;
				page = 4;
				// Example: with numTask 4 the rebuild turns off 0, 1 and 2 and turns on 3, 4 and
				// 5.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 4: index 5 on and index 2 off, leaving 3, 4 and 5.
					backFon [5].SetActive (true);
					backFon [2].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);				

			} else if (page == 4 && taskerBackFon [4].fillAmount <= 0f && numTask >= 4) {
				dragRight = false;
				openFon = false;
				page = 5;
				// Example: with numTask 9 the rebuild turns off 0 to 7 and turns on 8, 9 and 10,
				// whatever page this step reaches.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 5: index 6 on and index 3 off, leaving 4, 5 and 6.
					backFon [6].SetActive (true);
					backFon [3].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);				

			} else if (page == 5 && taskerBackFon [5].fillAmount <= 0f && numTask >= 5) {
				dragRight = false;
				openFon = false;
				page = 6;
				// Example: with numTask 2 only index 0 is turned off and 1, 2 and 3 are turned on,
				// so objects 4 to 6 stay on if they already were.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 6: index 7 on and index 4 off, leaving 5, 6 and 7.
					backFon [7].SetActive (true);
					backFon [4].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);					
			} else if (page == 6 && taskerBackFon [6].fillAmount <= 0f && numTask >= 6) {
				dragRight = false;
				openFon = false;
				page = 7;
				// Example: with numTask 1 nothing is turned off; 0, 1 and 2 are turned on and
				// objects around page 7 keep their state.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 7: index 8 on and index 5 off, leaving 6, 7 and 8.
					backFon [8].SetActive (true);
					backFon [5].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);					
			} else if (page == 7 && taskerBackFon [7].fillAmount <= 0f && numTask >= 7) {
				dragRight = false;
				openFon = false;
				page = 8;
				// Example: with numTask 7 the rebuild turns off 0 to 5 and turns on 6, 7 and 8.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 8: index 9 on and index 6 off, leaving 7, 8 and 9.
					backFon [9].SetActive (true);
					backFon [6].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);					
			} else if (page == 8 && taskerBackFon [8].fillAmount <= 0f && numTask >= 8) {
				dragRight = false;
				openFon = false;
				page = 9;		
				// Example: with numTask 8 the rebuild turns off 0 to 6 and turns on 7, 8 and 9,
				// leaving index 10 as it was.
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [0].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Shift for page 9: index 10 on and index 7 off, leaving 8, 9 and 10.
					backFon [10].SetActive (true);
					backFon [7].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);				
			} else if (page == 9 && taskerBackFon [9].fillAmount <= 0f && numTask >= 9) {
				// The last forward step; from page 10 the view can only step backward.
				dragRight = false;
				openFon = false;
				page = 10;
				if (upNewFon != 0) {
					switch (numTask) {
					case 0:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						break;
					case 1:
						backFon [0].SetActive (true);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						break;
					case 2:
						backFon [0].SetActive (false);
						backFon [1].SetActive (true);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						break;
					case 3:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (true);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						break;
					case 4:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (true);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						break;
					case 5:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (true);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						break;
					case 6:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (true);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						break;
					case 7:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (true);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						break;
					case 8:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (true);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						break;
					case 9:
						backFon [0].SetActive (false);
						backFon [1].SetActive (false);
						backFon [2].SetActive (false);
						backFon [3].SetActive (false);
						backFon [4].SetActive (false);
						backFon [5].SetActive (false);
						backFon [6].SetActive (false);
						backFon [7].SetActive (false);
						backFon [8].SetActive (true);
						backFon [9].SetActive (true);
						backFon [10].SetActive (true);
						break;
					}
					upNewFon = 0;
				} else {
					// Page 10 has no index 11 to turn on, so only index 8 is turned off, leaving 9
					// and 10, the pair Awake builds for page 10.
					backFon [8].SetActive (false);
				}
				PlayerPrefs.SetInt ("page", page);					
			}
		}
		// The backward branch has no openBack or numTask test, so any page above 0 can always step
		// back. Page k refills image k − 1 at the same 2 per second the forward branch drains it.
		if (closeFon && !openFon) {
			switch (page) {
			// Page 0 has nothing before it, so the request is dropped in the same frame.
			case 0:
				dragLeft = false;
				closeFon = false;
				break;
			case 1:
				taskerBackFon [0].fillAmount += 2f * Time.deltaTime;
				break;
			case 2:
				taskerBackFon [1].fillAmount += 2f * Time.deltaTime;
				break;
			case 3:
				taskerBackFon [2].fillAmount += 2f * Time.deltaTime;
				break;
			case 4:
				taskerBackFon [3].fillAmount += 2f * Time.deltaTime;
				break;
			case 5:
				taskerBackFon [4].fillAmount += 2f * Time.deltaTime;
				break;
			case 6:
				taskerBackFon [5].fillAmount += 2f * Time.deltaTime;
				break;
			case 7:
				taskerBackFon [6].fillAmount += 2f * Time.deltaTime;
				break;
			case 8:
				taskerBackFon [7].fillAmount += 2f * Time.deltaTime;
				break;
			case 9:
				taskerBackFon [8].fillAmount += 2f * Time.deltaTime;
				break;
			case 10:
				taskerBackFon [9].fillAmount += 2f * Time.deltaTime;
				break;
			}
			// When image page − 1 is full again, page drops by one and backFon shifts the other
			// way: index page − 2 on and index page + 1 off. Example: going from 5 to 4 turns on 3
			// and turns off 6, leaving 3, 4 and 5. The >= test catches a frame that overshoots 1.
			if (page == 1 && taskerBackFon [0].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 0;
				// There is no index −1, so returning to page 0 only turns off backFon[2], leaving
				// 0 and 1.
				backFon [2].SetActive (false);
				// Backward steps are saved too, so a relaunch opens on the page the view was left
				// at.
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 2 && taskerBackFon [1].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 1;
				// Returning to page 1 restores index 0, which the forward step into page 2 turned
				// off.
				backFon [0].SetActive (true);
				backFon [3].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 3 && taskerBackFon [2].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 2;
				// Back to page 2: index 1 on and index 4 off.
				backFon [1].SetActive (true);
				backFon [4].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 4 && taskerBackFon [3].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 3;
				backFon [2].SetActive (true);
				backFon [5].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 5 && taskerBackFon [4].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 4;
				// Back to page 4: index 3 on and index 6 off, leaving 3, 4 and 5.
				backFon [3].SetActive (true);
				backFon [6].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 6 && taskerBackFon [5].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 5;
				backFon [4].SetActive (true);
				backFon [7].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 7 && taskerBackFon [6].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 6;
				// Back to page 6: index 5 on and index 8 off.
				backFon [5].SetActive (true);
				backFon [8].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 8 && taskerBackFon [7].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 7;
				backFon [6].SetActive (true);
				backFon [9].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 9 && taskerBackFon [8].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 8;
				// Back to page 8: index 7 on and index 10 off, leaving 7, 8 and 9.
				backFon [7].SetActive (true);
				backFon [10].SetActive (false);
				PlayerPrefs.SetInt ("page", page);	
			} else if (page == 10 && taskerBackFon [9].fillAmount >= 1f) {
				dragLeft = false;
				closeFon = false;
				page = 9;
				// From page 10 there is no index 11 to turn off; only index 8 is turned on, giving
				// 8, 9 and 10.
				backFon [8].SetActive (true);
				PlayerPrefs.SetInt ("page", page);	
			}
		}
	}

	/// <summary>
	/// Runs through Invoke two seconds after a ChekTask call has counted every item of a costume.
	/// It advances numTask by one, jumps the view to that index, resets pixelation to 51 for the
	/// next character and gives the new mission's canvas the main camera. Example: numTask 2
	/// becomes 3, page becomes 3 and backCanvas[2] gets camMain. backCanvas must hold at least
	/// numTask entries. A call that counts every item schedules one run unless one is already
	/// pending, and each run advances numTask by one.
	/// </summary>
	void MissionComplect ()
	{
		numTask++;
		// Saved at once, so Start can restore the camera assignments of every finished mission on
		// the next launch.
		PlayerPrefs.SetInt ("numTask", numTask);
		// The jump has no sweep animation, and neither taskerBackFon nor backFon changes here;
		// page is not saved either, until a later step in Update or MinusPixelStart saves it.
		page = numTask;
		pixel.pixelize = 51;
		// Saved so a relaunch before the first item of the next costume also starts from 51.
		PlayerPrefs.SetInt ("pixel", pixel.pixelize);
		backCanvas [numTask - 1].worldCamera = camMain;
		// fly stays 1 once set, so noLockFoodShop[0].OpenAndCloseFood runs on this completion and
		// on every later one. The same holds for dragon and entry 1 from the pirate completion on.
		if (fly == 1) {
			noLockFoodShop [0].OpenAndCloseFood ();
		}
		if (dragon == 1) {
			noLockFoodShop [1].OpenAndCloseFood ();
		}
		Blick.inst.up = true;
		Game.inst.Snd (5);
	}

	/// <summary>
	/// Per-instance guard for the one-time buttonDrag step in ChekTaskBunny; it is not saved, so it
	/// is false again after each launch.
	/// </summary>
	public bool activButton;

	/// <summary>
	/// Scores the bunny costume: four bunnyTask renderers plus a DressUp mask value of 11 make five
	/// items, latched under b0 to b4. Each newly counted item lowers pixelize by 10 and may start a
	/// forward step; each removed one raises it by 10. All five together unlock fly and schedule
	/// popUp1 and MissionComplect. Example: from 51, all five new in one call start five chains and
	/// leave 1.
	/// </summary>
	public void ChekTaskBunny ()
	{
		// Turns on the panel one index past this character's page (bunny is page 0) on every call,
		// before any item is checked.
		backFon [1].SetActive (true);
		// Counts items that are on right now, whether new or already latched; only the full count
		// triggers completion.
		int uspeh = 0;
		if (bunnyTask [0].enabled == true) {
			// The saved latch makes each item count once: the pixelize drop, the save and the
			// paging request run only while it is 0, and it is set to 1 below either way. Calling
			// again with the item still on adds nothing new.
			if (PlayerPrefs.GetInt ("b0", 0) == 0) {
				openBackBunny = 1;	
				minusPixel = true;
				// One chain per newly counted item, so two new items in one call run two chains
				// side by side, each removing 10 steps.
				StartCoroutine (MinusPixelStart (10));
			
				// Saved under openBunny, the key Start reads back into openBackBunny.
				PlayerPrefs.SetInt ("openBunny", openBackBunny);

				TaskAnim.inst.StartAnimTask ();
				// Only page 0 starts a step here; on any other page the bunny check leaves page
				// and openFon alone.
				if (page == 0) {
					openFon = true;
				}
				// Makes the next forward step that finishes in Update rebuild backFon around
				// numTask.
				upNewFon = 1;
			}
			// Set on every call while the item is on, even when it was already 1.
			PlayerPrefs.SetInt ("b0", 1);
			uspeh = uspeh + 1;
		} else {
			// Removing an item that was latched reverses its step: pixelize rises by 10 and the
			// latch clears, so putting it on again lowers pixelize anew. Example: item 0 on, then
			// off, takes 51 to 41 and back to 51.
			if (PlayerPrefs.GetInt ("b0", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("b0", 0);
			}
		}
		if (bunnyTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("b1", 0) == 0) {
				openBackBunny = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBunny", openBackBunny);

				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("b1", 1);

			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("b1", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("b1", 0);
			}
		}
		if (bunnyTask [2].enabled == true) {
			// Item 2 sets openBackBunny in memory before its latch test, so it becomes 1 on every
			// call while this item is on; it is saved only inside the first-time block.
			openBackBunny = 1;	
			minusPixel = true;
			if (PlayerPrefs.GetInt ("b2", 0) == 0) {
				openBackBunny = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBunny", openBackBunny);

				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("b2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("b2", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("b2", 0);
			}
		}
		if (bunnyTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("b3", 0) == 0) {
				openBackBunny = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBunny", openBackBunny);
				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("b3", 1);

			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("b3", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("b3", 0);
			}
		}
		// The fifth item is read from the DressUp mask value instead of a renderer; its latch key
		// is b4.
		if (DressUp.inst.numMask == 11) {
			if (PlayerPrefs.GetInt ("b4", 0) == 0) {
				openBackBunny = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBunny", openBackBunny);
				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("b4", 1);

			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("b4", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("b4", 0);
			}
		}
		// A count of 5 means the full costume. The IsInvoking test keeps a second call within the
		// two-second delay from scheduling popUp1 and MissionComplect again, which would raise
		// numTask twice.
		if (uspeh == 5 && !IsInvoking ("MissionComplect")) {
			// The code here never sets fly back to 0, so Awake hides lockFood[0] on every later
			// launch.
			fly = 1;
			PlayerPrefs.SetInt ("flyLock", fly);
			lockFood [0].SetActive (false);
			MagazineController.inst.ContolSizeMagazine ();
			// Invoke finds methods by name, so popUp1 and MissionComplect must keep these exact
			// names; both run about two seconds from now.
			Invoke ("popUp1", 2f);
			Invoke ("MissionComplect", 2f);
		}
		// Runs once per instance: the first call with at least one item counted saves bActiv as 1,
		// which stops Start from hiding the buttons on later launches, and shows them now. Only
		// the bunny check has this step.
		if (uspeh > 0 && !activButton) {
			PlayerPrefs.SetInt ("bActiv", 1);
			if (!buttonDrag [0].active)
				buttonDrag [0].SetActive (true);
			if (!buttonDrag [1].active)
				buttonDrag [1].SetActive (true);
			activButton = true;
		}
	}

	/// <summary>
	/// Invoked by name from ChekTaskBunny two seconds after the bunny costume is completed; it
	/// opens pop-up panel 0.
	/// </summary>
	void popUp1 ()
	{
		PopUp.inst.OpenPopUpPanel (0);
	}

	/// <summary>
	/// Invoked by name from ChekTaskPirate alongside MissionComplect; it opens pop-up panel 1.
	/// </summary>
	void popUp2 ()
	{
		PopUp.inst.OpenPopUpPanel (1);
	}

	/// <summary>
	/// Scores the zombie costume with the same latch pattern as ChekTaskBunny: four zombiTask
	/// renderers plus mask value 15, latches z0 to z4 and 10 steps per item. Its page is 1. A newly
	/// counted item clears image 1 and starts a step from page 0, or forces page to 1 from any
	/// other page. Five items only schedule MissionComplect; nothing is unlocked and no pop-up
	/// opens.
	/// </summary>
	public void ChekTaskZombie ()
	{
		// Turns on backFon[2], one past the zombie page, on every call.
		backFon [2].SetActive (true);
		int uspeh = 0;
		if (zombiTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("z0", 0) == 0) {
				openBackzombi = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackzombi", openBackzombi);

				TaskAnim.inst.StartAnimTask ();
				// From page 0, image 1 is emptied in advance, so after the animated step to page 1
				// the next forward request from page 1 finishes on its first frame, provided
				// numTask is at least 1.
				if (page == 0) {
					taskerBackFon [1].fillAmount = 0f;
					page = 0;
					openFon = true;
				} else {
					page = 1;
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("z0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("z0", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("z0", 0);
			}
		}
		if (zombiTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("z1", 0) == 0) {
				openBackzombi = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackzombi", openBackzombi);

				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					taskerBackFon [1].fillAmount = 0f;
					page = 0;
					openFon = true;
				} else {
					page = 1;
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("z1", 1);

			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("z1", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("z1", 0);
			}
		}
		if (zombiTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("z2", 0) == 0) {
				openBackzombi = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackzombi", openBackzombi);
				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					taskerBackFon [1].fillAmount = 0f;
					page = 0;
					openFon = true;
				} else {
					page = 1;
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("z2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("z2", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("z2", 0);
			}
		}
		if (zombiTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("z3", 0) == 0) {
				openBackzombi = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackzombi", openBackzombi);
				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					taskerBackFon [1].fillAmount = 0f;
					page = 0;
					openFon = true;
				} else {
					page = 1;
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("z3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("z3", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("z3", 0);
			}
		}
		if (DressUp.inst.numMask == 15) {
			if (PlayerPrefs.GetInt ("z4", 0) == 0) {
				openBackzombi = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackzombi", openBackzombi);

				TaskAnim.inst.StartAnimTask ();
				if (page == 0) {
					taskerBackFon [1].fillAmount = 0f;
					page = 0;
					openFon = true;
				} else {
					page = 1;
					openFon = true;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("z4", 1);

			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("z4", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("z4", 0);
			}
		}
		// Same two-second IsInvoking guard as the bunny check, with MissionComplect as the only
		// call scheduled.
		if (uspeh == 5 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the ninjaturtles costume: four renderers plus mask value 13, latches n0 to n4 and 10
	/// steps per item, with page 2 and backFon[3] turned on every call. For a newly counted item
	/// the switch empties the images between the current page and page 2 and starts a forward step.
	/// From page 3 up, neither page nor openFon changes, though upNewFon is still set.
	/// </summary>
	public void ChekTaskNinjaturtles ()
	{
		backFon [3].SetActive (true);
		int uspeh = 0;
		if (ninjaturtlesTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("n0", 0) == 0) {
				openBackninjaturtles = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackninjaturtles", openBackninjaturtles);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 0 images 1 and 2 are emptied and Update drains image 0; at page
				// 1 image 2 is emptied and image 1 drains; at page 2 only the step is requested.
				// Each case reassigns page the value it already matched.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					openFon = true;
					break;
				}

				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("n0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("n0", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("n0", 0);
			}
		}
		if (ninjaturtlesTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("n1", 0) == 0) {
				openBackninjaturtles = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackninjaturtles", openBackninjaturtles);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("n1", 1);

			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("n1", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("n1", 0);
			}
		}
		if (ninjaturtlesTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("n2", 0) == 0) {
				openBackninjaturtles = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackninjaturtles", openBackninjaturtles);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("n2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("n2", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("n2", 0);
			}
		}
		if (ninjaturtlesTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("n3", 0) == 0) {
				openBackninjaturtles = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackninjaturtles", openBackninjaturtles);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("n3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("n3", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("n3", 0);
			}
		}
		if (DressUp.inst.numMask == 13) {
			if (PlayerPrefs.GetInt ("n4", 0) == 0) {
				openBackninjaturtles = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackninjaturtles", openBackninjaturtles);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("n4", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("n4", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("n4", 0);
			}
		}
		// The full costume is five items: four renderers and the mask.
		if (uspeh == 5 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the pirate costume: five pirateTask renderers plus mask value 10, latches p0 to p5,
	/// with page 3 and backFon[4] turned on every call. Renderer items move pixelize by 8 and the
	/// mask by 10, so the costume still totals 5 × 8 + 10 = 50. Six counted items unlock dragon,
	/// hide lockFood[1] and schedule popUp2 with MissionComplect.
	/// </summary>
	public void ChekTaskPirate ()
	{
		backFon [4].SetActive (true);
		int uspeh = 0;
		if (pirateTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("p0", 0) == 0) {
				openBackpirate = 1;	
				minusPixel = true;
				// 8 steps here, matched by the 8 in the PlusPixelStart call of the else branch, so
				// putting the item on and taking it off leaves pixelize where it was.
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpirate", openBackpirate);

				TaskAnim.inst.StartAnimTask ();
				// Empties images page + 1 through 3 before requesting the step. Example: page 1
				// empties 2 and 3 and drains 1. Pages above 3 get no request.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					openFon = true;
					break;
				}

				upNewFon = 1;
			}

			PlayerPrefs.SetInt ("p0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("p0", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("p0", 0);
			}
		}
		if (pirateTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("p1", 0) == 0) {
				openBackpirate = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpirate", openBackpirate);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("p1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("p1", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("p1", 0);
			}
		}
		if (pirateTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("p2", 0) == 0) {
				openBackpirate = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpirate", openBackpirate);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("p2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("p2", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("p2", 0);
			}
		}
		if (pirateTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("p3", 0) == 0) {
				openBackpirate = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("p3", 1);
			// This item saves openBackpirate here on every call while it is on, not inside its
			// first-time block as the other items do.
			PlayerPrefs.SetInt ("openBackpirate", openBackpirate);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("p3", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("p3", 0);
			}
		}
		if (pirateTask [4].enabled == true) {
			if (PlayerPrefs.GetInt ("p4", 0) == 0) {
				openBackpirate = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpirate", openBackpirate);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("p4", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("p4", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("p4", 0);
			}
		}
		if (DressUp.inst.numMask == 10) {
			if (PlayerPrefs.GetInt ("p5", 0) == 0) {
				openBackpirate = 1;	
				minusPixel = true;
				// The mask item uses 10 steps, against 8 for the pirate renderers.
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackpirate", openBackpirate);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("p5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("p5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("p5", 0);
			}
		}
		// Six counted items complete the pirate costume. dragon is saved and lockFood[1] hidden at
		// once; Awake hides it again on later launches only while fly is also 1. popUp2 and
		// MissionComplect both run about two seconds later.
		if (uspeh == 6 && !IsInvoking ("MissionComplect")) {
			dragon = 1;
			PlayerPrefs.SetInt ("dragon", dragon);
			lockFood [1].SetActive (false);
			MagazineController.inst.ContolSizeMagazine ();
			Invoke ("popUp2", 2f);
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the viking costume: five renderers plus mask value 14, latches vi0 to vi5, 8 steps
	/// per renderer and 10 for the mask (50 in all), with page 4 and backFon[5] turned on every
	/// call. Six items schedule MissionComplect alone.
	/// </summary>
	public void ChekTaskViking ()
	{
		backFon [5].SetActive (true);
		int uspeh = 0;
		if (vikingTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("vi0", 0) == 0) {
				openBackviking = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackviking", openBackviking);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 2 images 3 and 4 are emptied and the step drains image 2; at
				// page 4 only the step is requested; at 5 or above there is no request.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("vi0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("vi0", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("vi0", 0);
			}
		}
		if (vikingTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("vi1", 0) == 0) {
				openBackviking = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackviking", openBackviking);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("vi1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("vi1", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("vi1", 0);
			}
		}
		if (vikingTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("vi2", 0) == 0) {
				openBackviking = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackviking", openBackviking);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("vi2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("vi2", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("vi2", 0);
			}
		}
		if (vikingTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("vi3", 0) == 0) {
				openBackviking = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackviking", openBackviking);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("vi3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("vi3", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("vi3", 0);
			}
		}
		if (vikingTask [4].enabled == true) {
			if (PlayerPrefs.GetInt ("vi4", 0) == 0) {
				openBackviking = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackviking", openBackviking);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("vi4", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("vi4", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("vi4", 0);
			}
		}
		// Mask value 14 is the sixth item, latched as vi5 and worth 10 steps.
		if (DressUp.inst.numMask == 14) {
			if (PlayerPrefs.GetInt ("vi5", 0) == 0) {
				openBackviking = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackviking", openBackviking);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("vi5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("vi5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("vi5", 0);
			}
		}
		// The full viking costume is six items: five renderers and the mask.
		if (uspeh == 6 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the demon costume: five renderers plus mask value 4, latches de0 to de5, 8 steps per
	/// renderer and 10 for the mask, with page 5 and backFon[6] turned on every call. Six items
	/// schedule MissionComplect.
	/// </summary>
	public void ChekTaskDemon ()
	{
		backFon [6].SetActive (true);
		int uspeh = 0;
		if (demonTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("de0", 0) == 0) {
				openBackdemon = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdemon", openBackdemon);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 3 images 4 and 5 are emptied and image 3 drains; page 5 only
				// requests the step; pages 6 and up get no request.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("de0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("de0", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("de0", 0);
			}
		}
		if (demonTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("de1", 0) == 0) {
				openBackdemon = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdemon", openBackdemon);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("de1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("de1", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("de1", 0);
			}
		}
		if (demonTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("de2", 0) == 0) {
				openBackdemon = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdemon", openBackdemon);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("de2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("de2", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("de2", 0);
			}
		}
		if (demonTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("de3", 0) == 0) {
				openBackdemon = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdemon", openBackdemon);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("de3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("de3", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("de3", 0);
			}
		}
		if (demonTask [4].enabled == true) {
			if (PlayerPrefs.GetInt ("de4", 0) == 0) {
				openBackdemon = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdemon", openBackdemon);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("de4", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("de4", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("de4", 0);
			}
		}
		// Mask value 4 counts as the sixth item, latched as de5 and worth 10 steps.
		if (DressUp.inst.numMask == 4) {
			if (PlayerPrefs.GetInt ("de5", 0) == 0) {
				openBackdemon = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackdemon", openBackdemon);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("de5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("de5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("de5", 0);
			}
		}

		// Six counted items complete the demon costume.
		if (uspeh == 6 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the pilot costume: five renderers plus mask value 12, latches pi0 to pi5, 8 steps per
	/// renderer and 10 for the mask, with page 6 and backFon[7] turned on every call. Six items
	/// schedule MissionComplect.
	/// </summary>
	public void ChekTaskPilot ()
	{
		backFon [7].SetActive (true);
		int uspeh = 0;
		if (pilotTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("pi0", 0) == 0) {
				openBackpilot = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpilot", openBackpilot);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 0 images 1 to 6 are all emptied, so once numTask and the
				// openBack flags allow it, each forward request from pages 1 to 6 finishes on its
				// first frame.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("pi0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("pi0", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("pi0", 0);
			}
		}
		if (pilotTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("pi1", 0) == 0) {
				openBackpilot = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpilot", openBackpilot);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("pi1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("pi1", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("pi1", 0);
			}
		}
		if (pilotTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("pi2", 0) == 0) {
				openBackpilot = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpilot", openBackpilot);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("pi2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("pi2", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("pi2", 0);
			}
		}
		if (pilotTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("pi3", 0) == 0) {
				openBackpilot = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpilot", openBackpilot);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("pi3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("pi3", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("pi3", 0);
			}
		}
		if (pilotTask [4].enabled == true) {
			if (PlayerPrefs.GetInt ("pi4", 0) == 0) {
				openBackpilot = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackpilot", openBackpilot);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					openFon = true;
					break;
                }
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("pi4", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("pi4", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("pi4", 0);
			}
		}
		// Mask value 12 counts as the sixth item, latched as pi5 and worth 10 steps.
		if (DressUp.inst.numMask == 12) {
			if (PlayerPrefs.GetInt ("pi5", 0) == 0) {
				openBackpilot = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackpilot", openBackpilot);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("pi5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("pi5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("pi5", 0);
			}
		}

		// Six counted items complete the pilot costume.
		if (uspeh == 6 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the dino costume: five renderers plus mask value 2, latches di0 to di5, 8 steps per
	/// renderer and 10 for the mask, with page 7 and backFon[8] turned on every call. Six items
	/// schedule MissionComplect.
	/// </summary>
	public void ChekTaskDino ()
	{
		backFon [8].SetActive (true);
		int uspeh = 0;
		if (dinoTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("di0", 0) == 0) {
				openBackdino = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdino", openBackdino);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 5 images 6 and 7 are emptied and image 5 drains; page 7 only
				// requests the step; page 8 and up get no request.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("di0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("di0", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("di0", 0);
			}
		}
		if (dinoTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("di1", 0) == 0) {
				openBackdino = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdino", openBackdino);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("di1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("di1", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("di1", 0);
			}
		}
		if (dinoTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("di2", 0) == 0) {
				openBackdino = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdino", openBackdino);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("di2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("di2", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("di2", 0);
			}
		}
		if (dinoTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("di3", 0) == 0) {
				openBackdino = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdino", openBackdino);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("di3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("di3", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("di3", 0);
			}
		}
		if (dinoTask [4].enabled == true) {
			if (PlayerPrefs.GetInt ("di4", 0) == 0) {
				openBackdino = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (8));
				PlayerPrefs.SetInt ("openBackdino", openBackdino);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("di4", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("di4", 0) == 1) {
				StartCoroutine (PlusPixelStart (8));
				PlayerPrefs.SetInt ("di4", 0);
			}
		}
		// Mask value 2 counts as the sixth item, latched as di5 and worth 10 steps.
		if (DressUp.inst.numMask == 2) {
			if (PlayerPrefs.GetInt ("di5", 0) == 0) {
				openBackdino = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackdino", openBackdino);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("di5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("di5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("di5", 0);
			}
		}
		// Six counted items complete the dino costume.
		if (uspeh == 6 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the armyman costume: four renderers plus mask value 7 and 10 steps per item, with
	/// page 8 and backFon[9] turned on every call. Its latches are ar0 to ar3 and ar5. Five items
	/// schedule MissionComplect.
	/// </summary>
	public void ChekTaskArmyman ()
	{
		backFon [9].SetActive (true);
		int uspeh = 0;
		if (armymanTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("ar0", 0) == 0) {
				openBackarmyman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackarmyman", openBackarmyman);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 7 image 8 is emptied and image 7 drains; page 8 only requests
				// the step; pages 9 and 10 get no request.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ar0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ar0", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ar0", 0);
			}
		}
		if (armymanTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("ar1", 0) == 0) {
				openBackarmyman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackarmyman", openBackarmyman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ar1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ar1", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ar1", 0);
			}
		}
		if (armymanTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("ar2", 0) == 0) {
				openBackarmyman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackarmyman", openBackarmyman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ar2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ar2", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ar2", 0);
			}
		}
		if (armymanTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("ar3", 0) == 0) {
				openBackarmyman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackarmyman", openBackarmyman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ar3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ar3", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ar3", 0);
			}
		}
		if (DressUp.inst.numMask == 7) {
			// The mask item's latch is ar5; no ar4 key is read or written here.
			if (PlayerPrefs.GetInt ("ar5", 0) == 0) {
				openBackarmyman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackarmyman", openBackarmyman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ar5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ar5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ar5", 0);
			}
		}
		// Five counted items complete the armyman costume.
		if (uspeh == 5 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Scores the gentlman costume: four renderers plus mask value 6, latches ge0 to ge3 and ge5,
	/// 10 steps per item, with page 9 and backFon[10] turned on every call. Five items schedule
	/// MissionComplect, which takes numTask to 10 and page to 10, the last page Update knows.
	/// </summary>
	public void ChekTaskGentlman ()
	{
		backFon [10].SetActive (true);
		int uspeh = 0;
		if (gentlmanTask [0].enabled == true) {
			if (PlayerPrefs.GetInt ("ge0", 0) == 0) {
				openBackgentlman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackgentlman", openBackgentlman);

				TaskAnim.inst.StartAnimTask ();
				// Example: at page 8 image 9 is emptied and image 8 drains; at page 9 only the
				// step is requested, and Update drains image 9 while openBackgentlman is 1 and
				// numTask is at least 9.
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					taskerBackFon [9].fillAmount = 0f;
					page = 8;
					openFon = true;
					break;
				case 9:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ge0", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ge0", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ge0", 0);
			}
		}
		if (gentlmanTask [1].enabled == true) {
			if (PlayerPrefs.GetInt ("ge1", 0) == 0) {
				openBackgentlman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackgentlman", openBackgentlman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					taskerBackFon [9].fillAmount = 0f;
					page = 8;
					openFon = true;
					break;
				case 9:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ge1", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ge1", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ge1", 0);
			}
		}
		if (gentlmanTask [2].enabled == true) {
			if (PlayerPrefs.GetInt ("ge2", 0) == 0) {
				openBackgentlman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackgentlman", openBackgentlman);
				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					taskerBackFon [9].fillAmount = 0f;
					page = 8;
					openFon = true;
					break;
				case 9:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ge2", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ge2", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ge2", 0);
			}
		}
		if (gentlmanTask [3].enabled == true) {
			if (PlayerPrefs.GetInt ("ge3", 0) == 0) {
				openBackgentlman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackgentlman", openBackgentlman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					taskerBackFon [9].fillAmount = 0f;
					page = 8;
					openFon = true;
					break;
				case 9:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ge3", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ge3", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ge3", 0);
			}
		}
		if (DressUp.inst.numMask == 6) {
			// The mask item's latch is ge5; no ge4 key is read or written here.
			if (PlayerPrefs.GetInt ("ge5", 0) == 0) {
				openBackgentlman = 1;	
				minusPixel = true;
				StartCoroutine (MinusPixelStart (10));
				PlayerPrefs.SetInt ("openBackgentlman", openBackgentlman);

				TaskAnim.inst.StartAnimTask ();
				switch (page) {
				case 0:
					taskerBackFon [1].fillAmount = 0f;
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 0;
					openFon = true;
					break;
				case 1:
					taskerBackFon [2].fillAmount = 0f;
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 1;
					openFon = true;
					break;
				case 2:
					taskerBackFon [3].fillAmount = 0f;
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 2;
					openFon = true;
					break;
				case 3:
					taskerBackFon [4].fillAmount = 0f;
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 3;
					openFon = true;
					break;
				case 4:
					taskerBackFon [5].fillAmount = 0f;
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 4;
					openFon = true;
					break;
				case 5:
					taskerBackFon [6].fillAmount = 0f;
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 5;
					openFon = true;
					break;
				case 6:
					taskerBackFon [7].fillAmount = 0f;
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 6;
					openFon = true;
					break;
				case 7:
					taskerBackFon [8].fillAmount = 0f;
					taskerBackFon [9].fillAmount = 0f;
					page = 7;
					openFon = true;
					break;
				case 8:
					taskerBackFon [9].fillAmount = 0f;
					page = 8;
					openFon = true;
					break;
				case 9:
					openFon = true;
					break;
				}
				upNewFon = 1;
			}
			PlayerPrefs.SetInt ("ge5", 1);
			uspeh = uspeh + 1;
		} else {
			if (PlayerPrefs.GetInt ("ge5", 0) == 1) {
				StartCoroutine (PlusPixelStart (10));
				PlayerPrefs.SetInt ("ge5", 0);
			}
		}
		// Five counted items complete the gentlman costume.
		if (uspeh == 5 && !IsInvoking ("MissionComplect")) {
			Invoke ("MissionComplect", 2f);
		}
	}

	/// <summary>
	/// Removes one pixelation step every 0.05 s, i times in all, by starting a fresh copy of itself
	/// for each remaining step. The first copy of a chain waits an extra second; the copies it
	/// starts are passed sp true and skip that wait. Example: i = 10 takes about 1 + 10 × 0.05
	/// = 1.5 s and lowers pixelize by 10. Swipes stay blocked through globalOpenFon until the last
	/// step has run.
	/// </summary>
	IEnumerator MinusPixelStart (int i, bool sp = false)
	{
		// Every step of every chain runs this test, so sound 8 is started only when it is not
		// already playing, even when several chains begin in the same frame.
		if (!Game.inst.unpixelateSnd.isPlaying) {
			Game.inst.Snd (8);
		}
		// Cleared before the first yield, and StartCoroutine runs the body up to that point before
		// returning, so both swipe methods are already blocked when the ChekTask call returns.
		// With several chains in flight, the first to finish sets it back to true while the others
		// keep running.
		globalOpenFon = false;
		// sp is true only for the chain's own later steps, which skip this wait. Chains started in
		// the same frame by one ChekTask call therefore each wait the full second and then run side
		// by side, each taking its own steps off pixelize.
		if (!sp) {
			yield return new WaitForSeconds (1f);
		}
		yield return new WaitForSeconds (0.05f);
		// Each step removes exactly one; the step counts passed by the ChekTask methods add up to
		// 50 per costume, taking 51 down to 1.
		pixel.pixelize = pixel.pixelize - 1;
		i--;
		// Callers pass 8 or 10, so the count reaches 0 and this test ends the chain.
		if (i != 0) {
			StartCoroutine (MinusPixelStart (i, true));
		} else {
			// Only the last step saves pixelize, so quitting during a chain leaves the value saved
			// before it in place.
			PlayerPrefs.SetInt ("pixel", pixel.pixelize);
			// Moves page to numTask + 1 for numTask 1 to 9 and saves it; numTask 0 or 10 leaves
			// page unchanged. Example: numTask 3 gives page 4. This replaces whatever page the
			// sweep in Update reached, and backFon is not switched.
			switch (numTask) {
			case 0:
				break;
			case 1:
				page = 2;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 2:
				page = 3;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 3:
				page = 4;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 4:
				page = 5;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 5:
				page = 6;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 6:
				page = 7;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 7:
				page = 8;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 8:
				page = 9;
				PlayerPrefs.SetInt ("page", page);	
				break;
			case 9:
				page = 10;
				PlayerPrefs.SetInt ("page", page);	
				break;
			}
			globalOpenFon = true;
		}
	}

	/// <summary>
	/// Raises pixelize by one every 0.05 s, i times, again by starting a new coroutine for each
	/// remaining step, and saves the value after the last step. It has no first-second wait and
	/// leaves globalOpenFon and page alone. Example: i = 8 takes about 0.4 s and adds 8. Callers
	/// pass 8 or 10, so the != 0 test ends the chain.
	/// </summary>
	IEnumerator PlusPixelStart (int i)
	{
		// Played on every step with no isPlaying test, so an i of 10 starts sound 9 ten times.
		Game.inst.Snd (9);
		yield return new WaitForSeconds (0.05f);
		pixel.pixelize = pixel.pixelize + 1;
		i--;
		if (i != 0) {
			StartCoroutine (PlusPixelStart (i));
		} else {
			PlayerPrefs.SetInt ("pixel", pixel.pixelize);
		}
	}
}
