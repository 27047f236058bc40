/*
 * Animates a character sprite with two self-restarting coroutines. AnimSun cycles the sStunDress
 * frames every 0.1 s. AnimMove cycles the sMoveDress frames every 0.1 s, or every 0.2 s when itLeg
 * is set; it also swaps mouth sprites and poses the foot transforms held by Game.inst. NoMove
 * switches to the AnimMove loop, and Move switches back to AnimSun after resetting the leg and
 * feet. OpenMouth and CloseMouthe pause the AnimSun loop and restart it. Each loop restarts itself
 * by name, so only StopCoroutine with that name ends it.
 */
using UnityEngine;
using System.Collections;

public class Dress : MonoBehaviour {

	int w;
	public int l;
    public Sprite[] sStunDress; // Стоячий спрайт фоски
	public Sprite[] sMoveDress; // Спрайт фоски в движении
    public SpriteRenderer maskMouth; // Звуковой ротик
    public Sprite standAlphaMouth; // Закрытый ротик

    public Sprite[] alphaMouth; // Массив звуковых ротиков
    public bool itLeg; // Если объект с ногами
    public bool itMouth; // Если анимация будет с озвучкой
    public bool itEye; // Если анимация с миганием
    public bool itPewds;
    bool mouthClose; // Рот закрылся, можно открыть
	SpriteRenderer renderDress;

	// Use this for initialization
	void Start () {
		renderDress = gameObject.GetComponent<SpriteRenderer> ();
        StartCoroutine("AnimSun");
	}
	IEnumerator AnimSun() {

        if (itMouth && !itPewds && !Game.inst.alhaStand)
            maskMouth.sprite = standAlphaMouth;

        // When itEye is set, this one frame shows sMoveDress[0] as a blink. Eyeblink sets itEye
        // again after 3 or 4 seconds, because the integer Random.Range excludes 5.
        if (itEye) {
            renderDress.sprite = sMoveDress[0];
            itEye = false;
            StartCoroutine("Eyeblink");
        }
        else
		    renderDress.sprite = sStunDress [w];
		
		// w moves on even on a blink frame and wraps after the last frame, so with four frames it
		// runs 0, 1, 2, 3, 0.
		w++;
		if (w == sStunDress.Length) {
			w = 0;
		}

        yield return new WaitForSeconds(0.1f); // Отпустить анимацию
        // The new AnimSun runs up to its first wait before the lines below run, so mouthClose,
        // which NoMove sets, is cleared only after a standing frame has been shown.
        StartCoroutine ("AnimSun"); // Перевызов анимации :v

        if (mouthClose)
            mouthClose = false;
    }

    IEnumerator Eyeblink()
    {
        int blink = UnityEngine.Random.Range(3, 5);
        yield return new WaitForSeconds(blink);
        itEye = true;
    }
	IEnumerator AnimMove() {

        if (itLeg) // Если объект с ногами
            yield return new WaitForSeconds(0.2f);
        else
            yield return new WaitForSeconds(0.1f);

        // l indexes sMoveDress and alphaMouth together, so alphaMouth needs at least as many
        // entries as sMoveDress when itMouth is set.
        renderDress.sprite = sMoveDress [l];

        if (itLeg) // Если объект с ногами
        {
            // Only frames 0 and 1 have foot poses; any other frame index leaves the feet where
            // they were.
            switch (l) // Смещение спрайтов ног (riLeg0; riLeg1)
            {
                case 0:
                    Game.inst.foot1.localPosition = new Vector2(0.12f, -2.26f);
                    Game.inst.foot2.localPosition = new Vector2(0.6f, -2.29f);
                    Game.inst.foot1.eulerAngles = new Vector3(0, 0, 0);
                    Game.inst.foot2.eulerAngles = new Vector3(0, 0, 0);
                    break;
                case 1:
                    Game.inst.foot1.localPosition = new Vector2(-0.39f, -2.34f);
                    Game.inst.foot2.localPosition = new Vector2(1.13f, -1.95f);
                    Game.inst.foot1.eulerAngles = new Vector3(0, 0, 350);
                    Game.inst.foot2.eulerAngles = new Vector3(0, 0, 25);
                    break;
            }
        }

        if (itMouth && !itPewds)
        {
            maskMouth.sprite = alphaMouth[l]; // Смена спрайтов рта фоски
        }

        l++;

		if (l==sMoveDress.Length){
			l=0;
		}
        
        StartCoroutine ("AnimMove");
	}

	public void Move(){
        // Resetting l makes the next movement start again from frame 0.
        l = 0;
		StopCoroutine ("AnimMove");

        if (itLeg) // Если объект с ногами
        {
            Game.inst.leg.localPosition = new Vector2(0.106f, -1.733f);
            Game.inst.foot1.localPosition = new Vector2(0.071f, -2.214f);
            Game.inst.foot2.localPosition = new Vector2(0.959f, -2.064f);
            Game.inst.foot1.eulerAngles = new Vector3(0, 0, 0);
            Game.inst.foot2.eulerAngles = new Vector3(0, 0, 0);
        }
		

        StartCoroutine ("AnimSun");
	}

    public void NoMove()
    {
        // While mouthClose is true, CloseMouthe does nothing, so the mouth cannot reopen the
        // standing loop during movement.
        mouthClose = true;
        w = 0;
        StopCoroutine("AnimSun");
        StartCoroutine("AnimMove");
    }
  

    public void OpenMouth()
    {
        if (!Game.inst.boom) // Если не бабах
        {
            StopCoroutine("AnimSun");
            // The loop stays stopped and holds sMoveDress[1], and alphaMouth[1] when itPewds is
            // off, until CloseMouthe or Move restarts it. Both arrays therefore need at least two
            // entries.
            renderDress.sprite = sMoveDress[1];

            if (!itPewds)
            {
                maskMouth.sprite = alphaMouth[1];
            }
        }
    }

    public void CloseMouthe()
    {
        if (!mouthClose) // Если не было закрыто
        {
            // Restarting from frame 0 gives the same standing sequence after every closed mouth.
            w = 0;
            StopCoroutine("AnimSun");
            StartCoroutine("AnimSun"); // Возвт в анимацию рта
        }
    }
}
