/*
 * Tracks hidden unlock conditions through a static instance. Most methods count consecutive true
 * calls and reset on false. When a count reaches its threshold they grant a dress item through
 * DressUp and, 0.5 s later, run ChekTask for the current task. The pewds unlock moves the mouth
 * point, is stored in PlayerPrefs and is restored in Start.
 */
using UnityEngine;

public class SecretContentController : MonoBehaviour {
    
// Secret content, 
    private int numFez = 0, numLamar = 0, numDipperHat = 0, numOutEye = 0, numMablehook = 0, numScorpion = 0; 
    private int numLightsword = 0, numDuckhat = 0; 
    public int wormOnPole = 0, bugOnPole = 0, spiderOnPole = 0, flyOnPole = 0, dragonflyOnPole = 0;
    /// <summary>
    /// startMouthPos is the mouth point's world position taken in Start, before the saved pewds
    /// offset is applied, so nullPewds and mouthStartPos can restore it.
    /// </summary>
    public SpriteRenderer pewdsSp; public int pewdsInt = 0; public Transform mouthPos; Vector2 startMouthPos;
    public SpriteRenderer[] duckContent;

    public static SecretContentController inst;

    /// <summary>
    /// inst is set in Awake, so other scripts can reach it from their Start onward. A later
    /// instance replaces it.
    /// </summary>
    void Awake() { inst = this;}
    void Start(){
        startMouthPos = mouthPos.position;
        // GetInt without a default yields 0 when the key was never saved.
        pewdsInt = PlayerPrefs.GetInt("pewdsInt");
        if (pewdsInt == 1){ mouthPos.localPosition = new Vector2(1.28f,-0.1800001f); }
    }

    public void Fez(bool noTap){
        // Example: Fez(true) three times grants hat 25, and a single Fez(false) in between sets
        // the count back to 0.
        if(noTap){numFez++;}else{ numFez = 0;}
        if(numFez == 3){ 
            DressUp.inst.HatDressUp(false, 25); Invoke("ChekTask", 0.5f); numFez = 0;
        }
    }
    public void Lamar(bool noTap){
        if(noTap){numLamar++;}else{ numLamar = 0;}
        if(numLamar == 3){ 
            DressUp.inst.HatDressUp(false, 26); Invoke("ChekTask", 0.5f); numLamar = 0;
        }
    }
    public void DipperHat(bool noCreat){
        if(noCreat){numDipperHat++;}else{ numDipperHat = 0;}
        if(numDipperHat == 3){ 
            DressUp.inst.HatDressUp(false, 24); Invoke("ChekTask", 0.5f); numDipperHat = 0;
        }
    }
    public void Outeye(bool noTap){
        if(noTap){numOutEye++;}else{ numOutEye = 0;}
        // Needs 33 consecutive true calls instead of 3.
        if(numOutEye == 33){ 
            DressUp.inst.EyeDressUp(false, 5); Invoke("ChekTask", 0.5f); numOutEye = 0;
        }
    }
    public void MableHook(bool noBoom){
        if(noBoom){numMablehook++;}else{ numMablehook = 0;}
        if(numMablehook == 3){ 
            DressUp.inst.WingDressUp(false, 24); Invoke("ChekTask", 0.5f); numMablehook = 0;
        }
    }
    /// <summary>
    /// Counts every call, and the count resets only on reaching 333.
    /// </summary>
    public void Scorpion(){
        numScorpion++;
        if(numScorpion == 333){ 
            DressUp.inst.WingDressUp(false, 25); Invoke("ChekTask", 0.5f); numScorpion = 0;
        }
    }
    public void Rainbowtail(){
        DressUp.inst.TailDressUp(false, 7); Invoke("ChekTask", 0.5f);
    }
    public void Oculus(){
        // True only when the five counters add up to exactly 5, for example each at 1.
        int numOculus = wormOnPole + bugOnPole + spiderOnPole + flyOnPole + dragonflyOnPole;
        if(numOculus == 5){ 
            DressUp.inst.GlassesDressUp(false, 19); Invoke("ChekTask", 0.5f);
        }
    }
    public void LightSword(bool noBoomEgg){
        if(noBoomEgg){numLightsword++;}else{ numLightsword = 0;}
        if(numLightsword == 9){ 
            DressUp.inst.WingDressUp(false, 23); Invoke("ChekTask", 0.5f); numLightsword = 0;
        }
    }
    public void duckhat(bool noBoom){
        if(noBoom){numDuckhat++;}else{ numDuckhat = 0;}
        if(numDuckhat == 6){ 
            DressUp.inst.HatDressUp(false, 27); pewds(); Invoke("ChekTask", 0.5f); numDuckhat = 0;
        }
    }
    public void pewds(){
        // Requires the first three duckContent renderers to be enabled and no earlier unlock, so
        // it grants hat 28 at most once until nullPewds clears pewdsInt.
        if(duckContent[0].enabled && duckContent[1].enabled && duckContent[2].enabled && pewdsInt == 0){
            mouthPos.localPosition = new Vector2(1.28f,-0.1800001f);           
            DressUp.inst.HatDressUp(false, 28); Invoke("ChekTask", 0.5f);       pewdsInt = 1; PlayerPrefs.SetInt("pewdsInt", pewdsInt); 
        }
    }
    public void nullPewds(){
        mouthPos.position = startMouthPos; pewdsInt = 0;  PlayerPrefs.SetInt("pewdsInt", pewdsInt);
    }
    public void mouthStartPos(){
        mouthPos.position = startMouthPos; 
    }
    public void mouthPewdsPos(){
        mouthPos.localPosition = new Vector2(1.28f,-0.1800001f);        
    }

    void ChekTask(){
         // numTask 0 to 9 picks the check, and any other value does nothing.
         switch (TaskerController.inst.numTask){
            case 0: TaskerController.inst.ChekTaskBunny(); break;
            case 1: TaskerController.inst.ChekTaskZombie(); break;
            case 2: TaskerController.inst.ChekTaskNinjaturtles(); break;
            case 3: TaskerController.inst.ChekTaskPirate(); break;
            case 4: TaskerController.inst.ChekTaskViking(); break;
            case 5: TaskerController.inst.ChekTaskDemon(); break;
            case 6: TaskerController.inst.ChekTaskPilot(); break;
            case 7: TaskerController.inst.ChekTaskDino(); break;
            case 8: TaskerController.inst.ChekTaskArmyman(); break;
            case 9: TaskerController.inst.ChekTaskGentlman(); break;
        }          
    }
}
