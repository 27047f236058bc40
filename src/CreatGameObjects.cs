/*
 * Spawns the worm prefab at (5, -1, 0) over and over, waiting a random 10 to 29 whole seconds
 * before each spawn.
 */
using UnityEngine;
using System.Collections;

public class CreatGameObjects : MonoBehaviour {

    public GameObject worm;
    
    // Use this for initialization
	void Start () {
        StartCoroutine(CreatWorm());
	}

    
    IEnumerator CreatWorm()
    {

        int time = Random.Range(10, 30);

        yield return new WaitForSeconds(time);

        Instantiate(worm, new Vector3(5, -1, 0), Quaternion.identity);

        StartCoroutine(CreatWorm());
    }
	
}
