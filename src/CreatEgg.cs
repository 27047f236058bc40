/*
 * Sometimes spawns one of five egg prefabs at (0, 4), and sets noMove when it does; Move clears
 * noMove one second later through Invoke. RandomCreatEgg does nothing until
 * TutorController.inst.stepsTutor reaches 2. The static inst is set only in Start, so callers
 * reaching it earlier get null.
 */
using UnityEngine;

public class CreatEgg : MonoBehaviour {

    public GameObject[] eggPref;
    public static CreatEgg inst;

    public bool noMove;
    private int toKill;
    
	// Use this for initialization
	void Start () {

        inst = this;
	}

    public void Move() {
        Invoke("GoMove", 1f);
    }

    void GoMove() {
        noMove = false;
    }

    public void RandomCreatEgg()
    {
        if (TutorController.inst.stepsTutor >= 2)
        {

            // The integer Random.Range excludes its upper bound, so the draw is 0 to 999.
            int randomEgg = Random.Range(0, 1000);
            print("RandomNum: " + randomEgg);

            // This band covers 51 of the 1000 draws (5.1%), and the later bands cover 11, 6, 11
            // and 3 draws. A draw outside every band, such as 60, spawns nothing. eggPref needs at
            // least five entries.
            if (randomEgg <= 50)
            {
                print("1");

                Instantiate(eggPref[0], new Vector2(0, 4), Quaternion.identity);
                noMove = true;
            }

            else if (randomEgg >= 100 && randomEgg <= 110)
            {
                print("2");

                Instantiate(eggPref[1], new Vector2(0, 4), Quaternion.identity);
                noMove = true;
            }

            else if (randomEgg >= 150 && randomEgg <= 155)
            {
                print("3");

                Instantiate(eggPref[2], new Vector2(0, 4), Quaternion.identity);
                noMove = true;
            }

            else if (randomEgg >= 170 && randomEgg <= 180)
            {
                print("4");

                Instantiate(eggPref[3], new Vector2(0, 4), Quaternion.identity);
                noMove = true;
            }

            else if (randomEgg >= 201 && randomEgg <= 203)
            {
                print("5");
                Instantiate(eggPref[4], new Vector2(0, 4), Quaternion.identity);
                noMove = true;
            }

            
        }

    }
}
