/*
 * Drives the mouth: it consumes tagged objects that overlap it once they are released, plays heart
 * or spit effects, counts kakashka feedings and swaps sprite sets for random mutations.
 * OnTriggerStay2D accepts one object at a time, guarded by delay, and starts timed coroutines that
 * close and reopen classicMouth, and pewdsMouth when pewdsInt is 1. The mutation index, the kurica
 * feet flag and the kaka counter persist in PlayerPrefs; Start reloads them and reapplies sprites.
 * Other scripts reach the single instance through inst, and the Shop*Niam methods repeat the
 * eating path for shop purchases.
 */
using UnityEngine;
using System.Collections;

public class Mouth : MonoBehaviour {
	public	Dress		classicMouth;
	public	Dress		pewdsMouth;
	public	Dress[]		footScript;
	public	Transform	foot1;
	public	Transform	foot2;
	public	SpriteRenderer	heart;
	public	Animator			heartAnim;
	public	SpriteRenderer	KakashkaSprite;
	public	Animator		kakashkaAnim;
	/// <summary>
	/// Blocks eating while true. Every accepted object sets it, and OffMouth clears it 0.2 s later,
	/// so overlaps in between are ignored. The Shop*Niam methods set it but never check it.
	/// </summary>
	bool	delay;
	bool	testFood = true;
	
	//расположение спрайтов для аниматора duck
	public	Sprite[]	duckStatic;
	/// <summary>
	/// MutaciaDuck copies these per-mutation arrays element by element, looping over the
	/// destination's length, so each source array must be at least as long as the Dress or Game
	/// array it fills.
	/// </summary>
	public	Sprite[]	duckNiam;
	public	Sprite[]	alphaDuckNiam;
	public	Sprite		alphaDuckStatic;
	public	Sprite[]	alphaDuckBallon;
	//расположение спрайтов для аниматора dog
	public	Sprite[]	dogStatic;
	public	Sprite[]	dogNiam;
	public	Sprite[]	alphaDogNiam;
	public	Sprite		alphaDogStatic;
	public	Sprite[]	alphaDogBallon;

//расположение спрайтов для аниматора slon
	public	Sprite[]	slonStatic;
	public	Sprite[]	slonNiam;
	public	Sprite[]	alphaSlonNiam;
	public	Sprite		alphaSlonStatic;
	public	Sprite[]	alphaSlonBallon;
	
//расположение спрайтов для аниматора svin
	public	Sprite[]	svinStatic;
	public	Sprite[]	svinNaim;
	public	Sprite[]	alphaSvinNiam;
	public	Sprite		alphaSvinStatic;
	public	Sprite[]	alphaSvinBallon;
//расположение спрайтов для аниматора robot
	public	Sprite[]	roboStatic;
	public	Sprite[]	roboNiam;
	public	Sprite[]	alphaRoboNiam;
	public	Sprite		alphaRoboStatic;
	public	Sprite[]	alphaRobotBallon;
//расположение спрайтов для аниматора kurica
	public	Sprite[]	kuricaStaticFood;
	public	Sprite[]	duckStaticFood;
	public	GameObject[]	alphaFoot;
	/// <summary>
	/// Count of kakashka objects eaten, saved under the key kaka. It stops rising at 5, and from 5
	/// on the kakahaKing sprites replace kakahaStand.
	/// </summary>
	public	int			kaka;
	public	Dress		dressForKakaha;
	public	Sprite[]	kakahaKing;
	public	Sprite[]	kakahaStand;
	//		mutantMouthNum				- переменная для определения текущей мутации (0 - утка, 1 - пес, ...)
	public	int			mutantMouthNum;
	/// <summary>
	/// Becomes 1 once the kurica feet are applied. It is saved under mutantNumFoot and cleared only
	/// by Reset. While it is 1, RandomMutantNum never keeps a pick of 5.
	/// </summary>
	public	int			ifKurica;
	public	DragAndDrop	dadKaka;


	/// <summary>
	/// Set in Awake, so it is already assigned when other scripts run their Start methods. A second
	/// Mouth would overwrite it.
	/// </summary>
	public	static		Mouth	inst;
	void Awake () {
		inst = this;
	}
	/// <summary>
	/// Order matters: MutaciaDuck with index 0 restores duck feet and shows alphaFoot, so the
	/// kurica block must run after it to restore the saved feet. Example: a saved mutantNum of 0
	/// and mutantNumFoot of 1 gives duck mouth sprites with kurica feet.
	/// </summary>
	void Start () {
		mutantMouthNum	= PlayerPrefs.GetInt("mutantNum", 0);
		ifKurica		= PlayerPrefs.GetInt("mutantNumFoot", 0);
		MutaciaDuck();
		if(ifKurica == 1){
			for(int i = 0; i < footScript[0].sStunDress.Length; i++){
				footScript[0].sStunDress[i] = kuricaStaticFood[i];
			}
			for(int i = 0; i < footScript[1].sStunDress.Length; i++){
				footScript[1].sStunDress[i] = kuricaStaticFood[i];
			}
			alphaFoot[0].SetActive(false);
			alphaFoot[1].SetActive(false);
		}
		kaka			= PlayerPrefs.GetInt("kaka", 0); 
		// These loops run over the source arrays' lengths, so dressForKakaha.sStunDress needs at
		// least as many entries as kakahaKing and kakahaStand.
		if(kaka >= 5){
			for(int i = 0; i < kakahaKing.Length; i++){
				dressForKakaha.sStunDress[i] = kakahaKing[i];
			}
		} else {
			for(int i = 0; i < kakahaStand.Length; i++){
				dressForKakaha.sStunDress[i] = kakahaStand[i];
			}
		}
	}

	/// <summary>
	/// MutaciaDuck case 0 also rewrites both feet and shows alphaFoot, so the duck mouth and feet
	/// come back together. The kaka counter and its sprites stay as they are.
	/// </summary>
	public void	Reset(){
		ifKurica		= 0;
		mutantMouthNum	= 0;
		PlayerPrefs.SetInt("mutantNumFoot", ifKurica);
		PlayerPrefs.SetInt("mutantNum", mutantMouthNum);
		MutaciaDuck();
	}
	/// <summary>
	/// Leaves the current kakashka sprites in place. The stand sprites return when the next
	/// kakashka is eaten, since the count goes 0 to 1, or on the next Start.
	/// </summary>
	public	void KakaNull(){
		kaka = 0;
		PlayerPrefs.SetInt("kaka", kaka);
	}
	/// <summary>
	/// Applies the crown sprites without changing or saving kaka.
	/// </summary>
	public void DressKingKaka(){
				for(int i = 0; i < kakahaKing.Length; i++){
				dressForKakaha.sStunDress[i] = kakahaKing[i];
			}
	}
	/// <summary>
	/// Shop counterpart of eating a worm, with no collider and no delay check. With colect below 3
	/// it plays the heart effect and passes index 0 to SelectColection; at 3 or more it only plays
	/// the spit sequence. Unlike the trigger path, it neither clears an OnPole counter nor calls
	/// Fez. The four methods below differ only in the index, 1 to 4.
	/// </summary>
	public	void	ShopWormNiam () {
		if(ShopController.inst.colect < 3){
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OffMouth());
			StartCoroutine(OnHeartAnim());
			ShopController.inst.SelectColection(0);
			delay = true;
		} else {
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			print("zashol v else metod");
			classicMouth.NoMove();
			StartCoroutine(OnKakshkaAnim2());
			StartCoroutine(OffMouth());
			delay = true;
		}
	}
	public	void	ShopBugNiam () {
		if(ShopController.inst.colect < 3){
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OffMouth());
			StartCoroutine(OnHeartAnim());
			ShopController.inst.SelectColection(1);
			delay = true;
		} else {
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OnKakshkaAnim2());
			StartCoroutine(OffMouth());
			delay = true;
		}
	}
	public	void	ShopSpiderNiam () {
		if(ShopController.inst.colect < 3){
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OffMouth());
			StartCoroutine(OnHeartAnim());
			ShopController.inst.SelectColection(2);
			delay = true;
		} else {
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OnKakshkaAnim2());
			StartCoroutine(OffMouth());
			delay = true;
		}
	}
	public	void	ShopFlyNiam () {
		if(ShopController.inst.colect < 3){
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OffMouth());
			StartCoroutine(OnHeartAnim());
			ShopController.inst.SelectColection(3);
			delay = true;
	} else {
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OnKakshkaAnim2());
			StartCoroutine(OffMouth());
			delay = true;
		}
	}
	public	void	ShopDrogonflyNiam () {
		if(ShopController.inst.colect < 3){
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OffMouth());
			StartCoroutine(OnHeartAnim());
			ShopController.inst.SelectColection(4);
			delay = true;
		} else {
			if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
			}
			classicMouth.NoMove();
			StartCoroutine(OnKakshkaAnim2());
			StartCoroutine(OffMouth());
			delay = true;
		}
	}
	/// <summary>
	/// Unity calls this every physics step while a collider overlaps, so the same object is seen
	/// repeatedly. The drag or niam checks wait until it is released, and delay stops a second
	/// acceptance until OffMouth clears it. Destroy removes the object only at the end of the
	/// frame, so delay is also what stops the object from being eaten twice. The tag is tested
	/// first, so only an object with a matching tag must carry the component read next.
	/// </summary>
	void OnTriggerStay2D(Collider2D coll){
//событие срабатывает, когда попопадние трога на рот
		if(Game.inst.boom == false){
//если в трог попало какашка
			if(coll.gameObject.tag == "kakashka" && coll.GetComponent<ControllerDrag>().drag == false && delay == false){
//убиваем трог
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Game.inst.Snd(1);
				Destroy(coll.gameObject);
//запускаем анимацию
				classicMouth.NoMove();
				// Timeline after eating: OffMouth clears delay at 0.2 s and reopens the mouth at
				// 0.5 s. OnKakshkaAnim closes it again at 1.0 s, shows the spit at 1.1 s and
				// reopens it at 1.3 s.
				StartCoroutine(OnKakshkaAnim());
				StartCoroutine(OffMouth());
				delay	= true;
				// kaka stops counting at 5 and each count is saved; reaching exactly 5 starts the
				// crown reward.
				if(kaka < 5){
					kaka++;
					PlayerPrefs.SetInt("kaka", kaka);
					if(kaka == 5){
			//увеличиваем количество какашек для аназачения избранному одевку
			//запускаем анимацию
					StartCoroutine(OnKakshkaAnimSuper());
				} else {
					// For new counts of 1 to 4 the stand sprites are rewritten; for example, kaka
					// 2 becomes 3 and stays plain. A count already at 5 skips this block and keeps
					// the crown.
					for(int i = 0; i < kakahaStand.Length; i++){
						dressForKakaha.sStunDress[i] = kakahaStand[i];
					}
			}
				}
			}
//----------------------------------------------------------
//если в трог попал червь
//----------------------------------------------------------
			if(coll.gameObject.tag == "worm" && coll.GetComponent<Worm>().drag == false && delay == false){
				
				// With colect below 3 the object counts toward collection 0 and wormOnPole is
				// cleared. From 3 up it calls Fez(true) and plays the spit sequence instead,
				// leaving wormOnPole unchanged. The Bug, Spider, Apple and Dragonfly branches
				// below follow the same pattern with indices 1 to 4.
				if(ShopController.inst.colect < 3){
					SecretContentController.inst.wormOnPole = 0;
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Destroy(coll.gameObject);
				classicMouth.NoMove();
				ShopController.inst.SelectColection(0);
				StartCoroutine(OnHeartAnim());
				StartCoroutine(OffMouth());
				delay	= true;
				} else{
					if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
					SecretContentController.inst.Fez(true);
					Destroy(coll.gameObject);
					classicMouth.NoMove();
				StartCoroutine(OnKakshkaAnim2());
				StartCoroutine(OffMouth());
				delay	= true;
				}
			}
//----------------------------------------------------------
//если в трог попал жук
//----------------------------------------------------------
			if(coll.gameObject.tag == "Bug" && coll.GetComponent<Worm>().drag == false && delay == false){
				
				// A Bug-tagged object is read through its Worm component, so it must carry one.
				if(ShopController.inst.colect < 3){
					SecretContentController.inst.bugOnPole = 0;
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Destroy(coll.gameObject);
				classicMouth.NoMove();
				ShopController.inst.SelectColection(1);
				StartCoroutine(OnHeartAnim());
				StartCoroutine(OffMouth());
				delay	= true;
				} else{
					if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
					SecretContentController.inst.Fez(true);
					Destroy(coll.gameObject);
					classicMouth.NoMove();
				StartCoroutine(OnKakshkaAnim2());
				StartCoroutine(OffMouth());
				delay	= true;
				}
			}
//----------------------------------------------------------
//если в трог попал паук
//----------------------------------------------------------
			if(coll.gameObject.tag == "Spider" && coll.GetComponent<Spider>().niam == true && delay == false){
				
				// Spider objects are accepted when their niam flag is true rather than on a drag
				// flag.
				if(ShopController.inst.colect < 3){
					SecretContentController.inst.spiderOnPole = 0;
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Destroy(coll.gameObject);
				classicMouth.NoMove();
				ShopController.inst.SelectColection(2);
				StartCoroutine(OnHeartAnim());
				StartCoroutine(OffMouth());
				delay	= true;
				} else {
					if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
					SecretContentController.inst.Fez(true);
					Destroy(coll.gameObject);
					classicMouth.NoMove();
				StartCoroutine(OnKakshkaAnim2());
				StartCoroutine(OffMouth());
				delay	= true;
				}
			}
			//----------------------------------------------------------
//если в трог попало яблоко
//----------------------------------------------------------
			if(coll.gameObject.tag == "Apple" && coll.GetComponent<Dragonfly>().niam == true && delay == false){
				
				// Apple-tagged objects are read through a Dragonfly component and share index 3
				// and flyOnPole with ShopFlyNiam.
				if(ShopController.inst.colect < 3){
					SecretContentController.inst.flyOnPole = 0;
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Destroy(coll.gameObject);
				classicMouth.NoMove();
				ShopController.inst.SelectColection(3);
				StartCoroutine(OnHeartAnim());
				StartCoroutine(OffMouth());
				delay	= true;
				} else{
					if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				SecretContentController.inst.Fez(true);
					Destroy(coll.gameObject);
					classicMouth.NoMove();
				StartCoroutine(OnKakshkaAnim2());
				StartCoroutine(OffMouth());
				delay	= true;
				}
			}
//----------------------------------------------------------
//если в трог попала стрекоза
//----------------------------------------------------------
			if(coll.gameObject.tag == "Dragonfly" && coll.GetComponent<Dragonfly>().niam == true && delay == false){
				
				if(ShopController.inst.colect < 3){
					SecretContentController.inst.dragonflyOnPole = 0;
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Destroy(coll.gameObject);
				classicMouth.NoMove();
				ShopController.inst.SelectColection(4);
				StartCoroutine(OnHeartAnim());
				StartCoroutine(OffMouth());
				delay	= true;
				} else {
					if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
					SecretContentController.inst.Fez(true);
					Destroy(coll.gameObject);
					classicMouth.NoMove();
				StartCoroutine(OnKakshkaAnim2());
				StartCoroutine(OffMouth());
				delay	= true;
				}
			}

//----------------------------------------------------------


//если в трог попал мутаген
			if(coll.gameObject.tag == "mutation" && coll.GetComponent<Mutation>().drag == false && delay == false){
//анимигруем
				if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
				Destroy(coll.gameObject);
				classicMouth.NoMove();
//создаем облачко
				StartCoroutine(OnHeartAnim());
//запускаем задержку анимации рта		

				StartCoroutine(OffMouth());
				// Invoke finds the method by name, so renaming RandomMutantNum breaks this call
				// without a compile error. The one-second wait puts the mutation after the heart
				// effect, which shows at 0.5 s.
				Invoke("RandomMutantNum", 1);
				delay		= true;
			}
		}
	}
//--------------------plevok   --------------------------------

	public	void 	Plevok () {	
		// Plays the same spit sequence as OnKakshkaAnim2 without eating anything, touching delay
		// or changing kaka.
		StartCoroutine(AnimPlevok());
	}
	/// <summary>
	/// Nothing in this class hides KakashkaSprite or clears plui afterwards.
	/// </summary>
	IEnumerator AnimPlevok(){
		yield return new WaitForSeconds(1f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
		classicMouth.NoMove();
		yield return new WaitForSeconds(0.1f);
		Game.inst.Snd(6);
		KakashkaSprite.enabled = true;
		kakashkaAnim.SetBool("plui", true);
		yield return new WaitForSeconds(0.2f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.Move();
				}
		classicMouth.Move();
	}

	/// <summary>
	/// Matches OnKakshkaAnim2 except that it ends with DressUp.inst.ShitDressUp, and only the
	/// kakashka branch starts it. The NoMove at 1.0 s closes the mouth again after OffMouth
	/// reopened it at 0.5 s.
	/// </summary>
	IEnumerator OnKakshkaAnim () {
		yield return new WaitForSeconds(1f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
		classicMouth.NoMove();
		yield return new WaitForSeconds(0.1f);
		Game.inst.Snd(6);
		KakashkaSprite.enabled = true;
		kakashkaAnim.SetBool("plui", true);
		yield return new WaitForSeconds(0.2f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.Move();
				}
		classicMouth.Move();
		// отклонение от нормы, а то все испинается
		DressUp.inst.ShitDressUp();
	}
	
	/// <summary>
	/// Used wherever the spit plays without ShitDressUp: the shop methods at colect 3 or more, and
	/// the trigger branches that call Fez.
	/// </summary>
	IEnumerator OnKakshkaAnim2 () {
		yield return new WaitForSeconds(1f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.NoMove();
				}
		classicMouth.NoMove();
		yield return new WaitForSeconds(0.1f);
		Game.inst.Snd(6);
		KakashkaSprite.enabled = true;
		kakashkaAnim.SetBool("plui", true);
		yield return new WaitForSeconds(0.2f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.Move();
				}
		classicMouth.Move();
		
	}
	
	/// <summary>
	/// Waits 1.3 s, the time at which OnKakshkaAnim reopens the mouth, then applies the crown
	/// sprites. The loop runs over kakahaKing.Length, so dressForKakaha.sStunDress needs at least
	/// that many entries.
	/// </summary>
	IEnumerator OnKakshkaAnimSuper () {
		yield return new WaitForSeconds(1.3f);
		// cloudsStart runs on every loop pass; the count is saved again after the crown sprites
		// are set.
		for(int i = 0; i < kakahaKing.Length; i++){
			dadKaka.cloudsStart();
			dressForKakaha.sStunDress[i] = kakahaKing[i];
		}
		Game.inst.Snd(3);
		//сохраняем результат
		PlayerPrefs.SetInt("kaka", kaka);
	}

	/// <summary>
	/// The sound plays as soon as the coroutine starts, and the heart sprite and boom flag follow
	/// 0.5 s later. Nothing in this class turns them off.
	/// </summary>
	IEnumerator OnHeartAnim () {
		Game.inst.Snd(1);
		yield return new WaitForSeconds(0.5f);
		heart.enabled = true;
		heartAnim.SetBool("boom", true);
	}
	IEnumerator OffFilter () {
		yield return new WaitForSeconds(1f);
	}
	IEnumerator OnFilter () {
		yield return new WaitForSeconds(1f);
	}
	/// <summary>
	/// Shared timer for every eating path: delay clears at 0.2 s so the next object can be
	/// accepted, and the mouth reopens at 0.5 s. Each call runs on its own, so overlapping calls
	/// each reopen the mouth when their own time is up.
	/// </summary>
	IEnumerator OffMouth () {
		yield return new WaitForSeconds(0.2f);
		delay = false;
		yield return new WaitForSeconds(0.3f);
		if(SecretContentController.inst.pewdsInt == 1){
				pewdsMouth.Move();
				}
		classicMouth.Move();
	}
	
	/// <summary>
	/// Random.Range with int bounds excludes the upper bound, so picks run from 1 to 5 and never
	/// return to duck index 0. A pick equal to the previous index, or a 5 when ifKurica is 1,
	/// recurses and draws again. Example: a previous index of 3 with ifKurica 1 leaves 1, 2 and 4.
	/// An accepted pick moves the object named clouds onto this object and enables its Animator
	/// before MutaciaDuck applies the pick. GameObject.Find only returns active objects.
	/// </summary>
	public	void	RandomMutantNum () {
//		ищем предыдущую мутацию
			int number = mutantMouthNum;
		mutantMouthNum 	= Random.Range(1, 6);
		// проверяем чтоб не была такая же, иначе запускаем заново рандом.
		if(number ==  mutantMouthNum 	|| (mutantMouthNum == 5 && ifKurica == 1)){
				RandomMutantNum();
		} else {
			Transform	cloudsTransform	= GameObject.Find("clouds").GetComponent<Transform>();
			cloudsTransform.position	= gameObject.transform.position;//т.к. эфект мута утки я подобрал за основной объект трога
			Animator	cloudsAnim	= GameObject.Find("clouds").GetComponent<Animator>();
			cloudsAnim.enabled	= true;
			MutaciaDuck();
		}
	}
	
	
	/// <summary>
	/// Writes the sprite set for mutantMouthNum into classicMouth and the shared Game.inst arrays,
	/// then saves the index under mutantNum. Cases 1 to 4 leave the feet alone, and case 0 also
	/// restores the duck feet. Case 5 changes only the feet: the mouth keeps the previous set,
	/// mutantNum keeps its old saved value, and mutantMouthNum stays 5 in memory. Any other value
	/// changes nothing.
	/// </summary>
	public void MutaciaDuck () {
		switch(mutantMouthNum){	
// Мутация 1:
		case 0	:
			for(int i = 0; i < classicMouth.sStunDress.Length; i++){
				classicMouth.sStunDress[i] = duckStatic[i];
			}
//спрайти для анимации воздуха выдоха
			for(int i = 0; i < classicMouth.sMoveDress.Length; i++){
				classicMouth.sMoveDress[i] = duckNiam[i];
			}
//спрайти для алфа анимации воздуха выдоха
			for(int i = 0; i < Game.inst.spAlphaMouth.Length; i++){
				Game.inst.spAlphaMouth[i] = alphaDuckBallon[i];
			}
			Game.inst.spAlphaStandMouth = alphaDuckStatic;
			//подобрали спрайт для обычного состояния рта
			classicMouth.standAlphaMouth = alphaDuckStatic;
//спрайти для алпфа анимации покусывания
			for(int i = 0; i < classicMouth.alphaMouth.Length; i++){
				classicMouth.alphaMouth[i] = alphaDuckNiam[i];
			}
				for(int i = 0; i < footScript[0].sStunDress.Length; i++){
				footScript[0].sStunDress[i] = duckStaticFood[i];
			}
				for(int i = 0; i < footScript[1].sStunDress.Length; i++){
				footScript[1].sStunDress[i] = duckStaticFood[i];
			}
			alphaFoot[0].SetActive(true);
			alphaFoot[1].SetActive(true);
			mutantMouthNum = 0;	
			PlayerPrefs.SetInt("mutantNum", mutantMouthNum);
			break;
// Мутация 2:
		case 1	:
			//спрайти для обычной анимации рта (фазы 1-2-3-2-3-4)
			for(int i = 0; i < classicMouth.sStunDress.Length; i++){
				classicMouth.sStunDress[i] = dogStatic[i];
			}
//спрайти для анимации воздуха выдоха
			for(int i = 0; i < classicMouth.sMoveDress.Length; i++){
				classicMouth.sMoveDress[i] = dogNiam[i];
			}
			//подобрали спрайт для обычного состояния рта
			classicMouth.standAlphaMouth = alphaDogStatic;
//спрайти для алпфа анимации покусывания
			for(int i = 0; i < classicMouth.alphaMouth.Length; i++){
				classicMouth.alphaMouth[i] = alphaDogNiam[i];
			}
//спрайти для алфа анимации воздуха выдоха
			for(int i = 0; i < Game.inst.spAlphaMouth.Length; i++){
				Game.inst.spAlphaMouth[i] = alphaDogBallon[i];
			}
			Game.inst.spAlphaStandMouth = alphaDogStatic;
			mutantMouthNum = 1;	
			PlayerPrefs.SetInt("mutantNum", mutantMouthNum);
			break;
// Мутация 3:
		case 2	:
			for(int i = 0; i < classicMouth.sStunDress.Length; i++){
				classicMouth.sStunDress[i] = slonStatic[i];
			}
//спрайти для анимации воздуха выдоха
			for(int i = 0; i < classicMouth.sMoveDress.Length; i++){
				classicMouth.sMoveDress[i] = slonNiam[i];
			}
			//подобрали спрайт для обычного состояния рта
			classicMouth.standAlphaMouth = alphaSlonStatic;
//спрайти для алпфа анимации покусывания
			for(int i = 0; i < classicMouth.alphaMouth.Length; i++){
				classicMouth.alphaMouth[i] = alphaSlonNiam[i];
			}
//спрайти для алфа анимации воздуха выдоха
			for(int i = 0; i < Game.inst.spAlphaMouth.Length; i++){
				Game.inst.spAlphaMouth[i] = alphaSlonBallon[i];
			}
			Game.inst.spAlphaStandMouth = alphaSlonStatic;
			mutantMouthNum = 2;	
			PlayerPrefs.SetInt("mutantNum", mutantMouthNum);
			break;
// Мутация 4:
		case 3	:
			for(int i = 0; i < classicMouth.sStunDress.Length; i++){
				classicMouth.sStunDress[i] = svinStatic[i];
			}
//спрайти для анимации воздуха выдоха
			for(int i = 0; i < classicMouth.sMoveDress.Length; i++){
				classicMouth.sMoveDress[i] = svinNaim[i];
			}
			//подобрали спрайт для обычного состояния рта
			classicMouth.standAlphaMouth = alphaSvinStatic;
//спрайти для алпфа анимации покусывания
			for(int i = 0; i < classicMouth.alphaMouth.Length; i++){
				classicMouth.alphaMouth[i] = alphaSvinNiam[i];
			}
//спрайти для алфа анимации воздуха выдоха
			for(int i = 0; i < Game.inst.spAlphaMouth.Length; i++){
				Game.inst.spAlphaMouth[i] = alphaSvinBallon[i];
			}
			Game.inst.spAlphaStandMouth = alphaSvinStatic;
			mutantMouthNum = 3;	
			PlayerPrefs.SetInt("mutantNum", mutantMouthNum);
			break;
// Мутация 5:
		case 4	:
			for(int i = 0; i < classicMouth.sStunDress.Length; i++){
				classicMouth.sStunDress[i] = roboStatic[i];
			}
//спрайти для анимации воздуха выдоха
			for(int i = 0; i < classicMouth.sMoveDress.Length; i++){
				classicMouth.sMoveDress[i] = roboNiam[i];
			}
			//подобрали спрайт для обычного состояния рта
			classicMouth.standAlphaMouth = alphaRoboStatic;
//спрайти для алпфа анимации покусывания
			for(int i = 0; i < classicMouth.alphaMouth.Length; i++){
				classicMouth.alphaMouth[i] = alphaRoboNiam[i];
			}
//спрайти для алфа анимации воздуха выдоха
			for(int i = 0; i < Game.inst.spAlphaMouth.Length; i++){
				Game.inst.spAlphaMouth[i] = alphaRobotBallon[i];
			}
			Game.inst.spAlphaStandMouth = alphaRoboStatic;
			mutantMouthNum = 4;	
			PlayerPrefs.SetInt("mutantNum", mutantMouthNum);
			break;
			
// Мутация 6:
		case 5	:
			// Skips the cloud effects when the kurica feet are already on. Otherwise clouds and
			// cloudsClon move onto foot1 and foot2, replacing the position RandomMutantNum just
			// gave clouds.
			if(ifKurica != 1){
			Transform	cloudsTransform	= GameObject.Find("clouds").GetComponent<Transform>();
			cloudsTransform.position	= foot1.transform.position;//т.к. эфект мута утки я подобрал за основной объект трога
			Animator	cloudsAnim	= GameObject.Find("clouds").GetComponent<Animator>();
			cloudsAnim.enabled	= true;
			Transform	cloudsClonTransform	= GameObject.Find("cloudsClon").GetComponent<Transform>();
			cloudsClonTransform.position	= foot2.transform.position;//т.к. эфект мута утки я подобрал за основной объект трога
			Animator	cloudsClonAnim	= GameObject.Find("cloudsClon").GetComponent<Animator>();
			cloudsClonAnim.enabled	= true;
			}
			for(int i = 0; i < footScript[0].sStunDress.Length; i++){
				footScript[0].sStunDress[i] = kuricaStaticFood[i];
			}
			for(int i = 0; i < footScript[1].sStunDress.Length; i++){
				footScript[1].sStunDress[i] = kuricaStaticFood[i];
			}
			alphaFoot[0].SetActive(false);
			alphaFoot[1].SetActive(false);
			ifKurica = 1;
			PlayerPrefs.SetInt("mutantNumFoot", ifKurica);
			break;
		}
	}
}
