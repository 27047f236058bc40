/*
 * Tracks which item of each clothing slot the character wears by index, with -1 meaning none, and
 * mirrors each index in a PlayerPrefs key. Start reloads the saved indices and re-enables those
 * sprites. Each slot's DressUp method hides every item in its slot, enables the given or a random
 * item, saves that index and starts that item's DragAndDrop clouds. ResetDress hides the worn
 * items, writes -1 to every key, resets the mouth and reruns the current task check. Each sprite
 * array and its DragAndDrop array are indexed with the same d, so any index must be valid in both.
 */
using UnityEngine;

public class DressUp : MonoBehaviour {
	public SpriteRenderer[] eyeDress;
	public DragAndDrop[] eyeDressDAD;

	public SpriteRenderer[] glassesDress;
	public DragAndDrop[] glassesDressDAD;

	public SpriteRenderer[] hatDress;
	public DragAndDrop[] hatDressDAD;

	public SpriteRenderer[] backDress;
	public DragAndDrop[] backDressDAD;

	public SpriteRenderer[] neckDress;
	public DragAndDrop[] neckDressDAD;

	public SpriteRenderer[] tailDress;
	public DragAndDrop[] tailDressDAD;

	public SpriteRenderer[] wingDress;
	public DragAndDrop[] wingDressDAD;

	public SpriteRenderer[] chestDress;
	public DragAndDrop[] chestDressDAD;

	public Animator AnimMask;
	public Transform AnimMaskPos;
	public SpriteRenderer shitDress;
	public SpriteRenderer eye;
	public SpriteRenderer tailsp;
	public GameObject tailMask;
	public SpriteRenderer[] masckSpRen;

	/// <summary>
	/// Each slot index holds -1 when the slot is empty and is otherwise an index into that slot's
	/// sprite array.
	/// </summary>
	private int numEye = -1;

	private int numGlasses = -1;

	private int numHat = -1;

	private int numBack = -1;
	
	private int numNeck = -1;
	
	private int numTail = -1;

	private int numWing = -1;

	private int numChest = -1;

	/// <summary>
	/// Index into color for the mask tint, and -1 when no mask is worn; public, unlike the other
	/// slot indices.
	/// </summary>
	public int numMask = -1;
	public Sprite colorWhite;
	/// <summary>
	/// Mask tints are indexed by numMask; colorWhite is the look restored when the mask is removed.
	/// </summary>
	public Sprite[] color;

	public bool maskActiv;
	/// <summary>
	/// Becomes true 0.5 s after Start, through StartNow and then StartNow2.
	/// </summary>
	public bool startGame;

	public SpriteRenderer hair;

	/// <summary>
	/// Assigned only at the end of Start.
	/// </summary>
	public static DressUp inst;





	/// <summary>
	/// Only slots with a saved index need hiding. Slots at -1 already show nothing.
	/// </summary>
	public void ResetDress(){
		SecretContentController.inst.nullPewds ();
		hair.enabled = true;
		shitDress.enabled = false;
		if (numEye != -1) {
			// The eye slot replaces the base eye sprite, so removing the item shows the base eye
			// again.
			eye.enabled=true;
			eyeDress[numEye].enabled=false;
		}
		
		if (numGlasses != -1) {
			glassesDress[numGlasses].enabled=false;
		}
		
		if (numHat != -1) {		
			hatDress[numHat].enabled=false;
		}
		if (numBack != -1) {		
			backDress[numBack].enabled=false;
		}
		if (numNeck != -1) {		
			neckDress[numNeck].enabled=false;
		}
		if (numTail != -1) {		
			// A worn tail hides the base tail and its mask object, so removing it turns both back
			// on.
			tailMask.active=true;
			tailsp.enabled=true;
			tailDress[numTail].enabled=false;
		}
		if (numWing != -1) {		
			wingDress[numWing].enabled=false;
		}
		if (numChest != -1) {		
			chestDress[numChest].enabled=false;
		}

		// A mask is removed by swapping every mask renderer back to white, not by disabling
		// renderers.
		if (numMask != -1) {		
			OnlyMaskWhite();
			maskActiv=false;
			numMask=-1;
		}

		// Every key is cleared, including slots that were already empty, so the next Load starts
		// with nothing worn.
		PlayerPrefs.SetInt ("eye", -1);
		PlayerPrefs.SetInt ("glasses", -1);
		PlayerPrefs.SetInt ("hat", -1);
		PlayerPrefs.SetInt ("back", -1);
		PlayerPrefs.SetInt ("neck", -1);
		PlayerPrefs.SetInt ("tail", -1);
		PlayerPrefs.SetInt ("wing", -1);
		PlayerPrefs.SetInt ("chest", -1);
		PlayerPrefs.SetInt ("mask",-1);
		Mouth.inst.Reset ();
		// After undressing, the current task is checked again. numTask values 0 to 9 each map to
		// one check, and any other value runs none.
		switch (TaskerController.inst.numTask) {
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
	/// Keeps startGame false for half a second after Start. StartNow2 then sets it.
	/// </summary>
	private void StartNow(){
		Invoke ("StartNow2", 0.5f);
	}
	private void StartNow2(){
		startGame = true;
	}
	/// <summary>
	/// A missing key yields -1, which is the same as an empty slot.
	/// </summary>
	private void Load(){
		numEye = PlayerPrefs.GetInt ("eye", -1);

		numGlasses = PlayerPrefs.GetInt ("glasses", -1);

		numHat = PlayerPrefs.GetInt ("hat", -1);

		numBack = PlayerPrefs.GetInt ("back", -1);

		numNeck = PlayerPrefs.GetInt ("neck", -1);

		numTail = PlayerPrefs.GetInt ("tail", -1);

		numWing = PlayerPrefs.GetInt ("wing", -1);
		
		numChest =PlayerPrefs .GetInt ("chest", -1);

		numMask = PlayerPrefs .GetInt ("mask", -1);
	}
	private void Start () {
		startGame = false;
		Load ();
		if (numEye != -1) {
			eye.enabled=false;
			eyeDress[numEye].enabled=true;
		}
		
		if (numGlasses != -1) {
			glassesDress[numGlasses].enabled=true;
		}
		
		if (numHat != -1) {		
			hatDress[numHat].enabled=true;
		}
		if (numBack != -1) {		
			backDress[numBack].enabled=true;
		}
		if (numNeck != -1) {		
			neckDress[numNeck].enabled=true;
		}
		if (numTail != -1) {		
			// A saved tail replaces the base tail sprite and its mask object, just as TailDressUp
			// does.
			tailMask.active=false;
			tailsp.enabled=false;
			tailDress[numTail].enabled=true;
		}
		if (numWing != -1) {		
			wingDress[numWing].enabled=true;
		}
		if (numChest != -1) {		
			chestDress[numChest].enabled=true;
		}
		// A saved mask is restored by tinting every mask renderer with its color, not by enabling
		// a sprite.
		if (numMask != -1) {		
			for(int c=0;c<masckSpRen.Length;c++) {
				masckSpRen[c].sprite =color[numMask];
			}
			maskActiv=true;
		}




		inst = this;
		StartNow ();
	}

	/// <summary>
	/// Reapplies the current tint and needs numMask to be a valid index into color, so it cannot be
	/// -1.
	/// </summary>
	public void CurentMask()
	{
		print ("CurentMask");
		for (int c=0; c<masckSpRen.Length; c++) {
			masckSpRen[c].sprite =color[numMask];
		}
	}

	public void OnlyMaskWhite()
	{
		for(int c=0;c<masckSpRen.Length;c++) {
			masckSpRen[c].sprite =colorWhite;
		}
	}

	/// <summary>
	/// Unlike the clothing slots, this ignores egg and always uses d as given. It also plays sound
	/// 3 and enables the mask animation with its transform at the world origin.
	/// </summary>
	public void MaskUp(bool egg,int d) {
		SecretContentController.inst.DipperHat (false);
		numMask = d;		
		for(int c=0;c<masckSpRen.Length;c++) {
			masckSpRen[c].sprite =color[d];
		}
		maskActiv=true;
		PlayerPrefs.SetInt ("mask", numMask);
		Game.inst.Snd (3);
		AnimMask.enabled = (true);
		AnimMaskPos.position = new Vector2 (0f, 0f);
	}
	public void EyeDressUp(bool egg, int d){
		SecretContentController.inst.DipperHat (false);
		eye.enabled = (false);
		for (int c = 0; c<eyeDress.Length; c++) {
			eyeDress[c].enabled=false;		
		}
		// With egg set, the passed d is discarded and a random item is chosen. The int
		// Random.Range excludes its upper bound, so for 5 items d is 0 to 4.
		if (egg) {

			d=Random.Range(0,eyeDress.Length);
			eyeDress[d].enabled=true;
		}
		else{
			eyeDress[d].enabled=true;
		}
		// The final d, whether random or given, is both saved and used to pick the DragAndDrop.
		numEye = d;
		PlayerPrefs.SetInt ("eye", numEye);
		eyeDressDAD[d].cloudsStart();
	}

	public void GlassesDressUp(bool egg, int d){
		SecretContentController.inst.DipperHat (false);
		for (int c = 0; c<glassesDress.Length; c++) {
			glassesDress[c].enabled=false;		
		}
		if (egg) {
			
			d=Random.Range(0,glassesDress.Length);
			glassesDress[d].enabled=true;
		}
		else{
			glassesDress[d].enabled=true;
		}
		numGlasses = d;
		PlayerPrefs.SetInt ("glasses", numGlasses);
		glassesDressDAD [d].cloudsStart ();
	}
	/// <summary>
	/// Unlike the other slots, this sets the DipperHat state from the result: on for back item 10
	/// and off for any other item.
	/// </summary>
	public void BackDressUp(bool egg, int d){
		for (int c = 0; c<backDress.Length; c++) {
			backDress[c].enabled=false;		
		}
		if (egg) {
			
			d=Random.Range(0,backDress.Length);
			backDress[d].enabled=true;
		}
		else{
			backDress[d].enabled=true;
		}
		// This is tested after the random pick, so an egg roll that lands on 10 also turns it on.
		if (d ==10) {
			SecretContentController.inst.DipperHat (true);
		}
		else{
			SecretContentController.inst.DipperHat (false);
		}
		numBack = d;
		PlayerPrefs.SetInt ("back", numBack);
		backDressDAD [d].cloudsStart ();
	}
	public void HatDressUp (bool egg, int d){
		// Putting on a hat clears the pewds state when pewdsInt is 1, resets the kaka key to 0 and
		// hides the shitDress sprite before choosing.
		if (SecretContentController.inst.pewdsInt == 1) {
			SecretContentController.inst.nullPewds();
		}
		PlayerPrefs.SetInt ("kaka", 0);
		SecretContentController.inst.DipperHat (false);
		shitDress.enabled = false;
		for (int c = 0; c<hatDress.Length; c++) {
			hatDress[c].enabled=false;		
		}
		if (egg) {
			
			d=Random.Range(0,hatDress.Length);
			hatDress[d].enabled=true;
		}
		else{
			hatDress[d].enabled=true;
		}
		numHat = d;
		PlayerPrefs.SetInt ("hat", numHat);
		hatDressDAD [d].cloudsStart ();
	}
	public void NeckDressUp(bool egg, int d){
		SecretContentController.inst.DipperHat (false);
		for (int c = 0; c<neckDress.Length; c++) {
			neckDress[c].enabled=false;		
		}
		if (egg) {
			d=Random.Range(0,neckDress.Length);
			neckDress[d].enabled=true;
		}
		else{
			neckDress[d].enabled=true;
		}
		numNeck = d;
		PlayerPrefs.SetInt ("neck", numNeck);
		neckDressDAD [d].cloudsStart ();
	}
	public void TailDressUp(bool egg, int d){
		SecretContentController.inst.DipperHat (false);
		// Tail items replace the base tail, so its sprite and mask object are switched off first.
		tailMask.active = false;
		tailsp.enabled = false;
		for (int c = 0; c<tailDress.Length; c++) {
			tailDress[c].enabled=false;
		}
		if (egg) {
			
			d=Random.Range(0,tailDress.Length);
			tailDress[d].enabled=true;
		}
		else{
			tailDress[d].enabled=true;
		}
		numTail = d;
		PlayerPrefs.SetInt ("tail", numTail);
		tailDressDAD [d].cloudsStart ();
	}
	public void WingDressUp(bool egg, int d){
		SecretContentController.inst.DipperHat (false);
		for (int c = 0; c<wingDress.Length; c++) {
			wingDress[c].enabled=false;				
		}
		if (egg) {
			
			d=Random.Range(0,wingDress.Length);
			wingDress[d].enabled=true;
		}
		else{
			wingDress[d].enabled=true;
		}
		numWing = d;
		PlayerPrefs.SetInt ("wing", numWing);
		wingDressDAD [d].cloudsStart ();
	}
	public void ChestDressUp(bool egg, int d){
		SecretContentController.inst.DipperHat (false);
		for (int c = 0; c<chestDress.Length; c++) {
			chestDress[c].enabled=false;	
		}
		if (egg) {
			
			d=Random.Range(0,chestDress.Length);
			chestDress[d].enabled=true;
		}
		else{
			chestDress[d].enabled=true;
		}
		numChest = d;
		PlayerPrefs.SetInt ("chest", numChest);
		chestDressDAD [d].cloudsStart ();
	}

	/// <summary>
	/// Hides every hat and shows shitDress, saving hat as 23. It does not change numHat, play
	/// clouds or touch DipperHat.
	/// </summary>
	public void ShitDressUp(){
		for (int c = 0; c<hatDress.Length; c++) {
			hatDress[c].enabled=false;		
		}
		Game.inst.Snd (3);
		shitDress.enabled = true;
		PlayerPrefs.SetInt ("hat", 23);
	}
	





}
