using UnityEngine;

public class NumBallon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Rises 1 unit per second whatever the frame rate. Vector2 sets z to 0.
		transform.position = new Vector2(gameObject.transform.position.x,gameObject.transform.position.y + 1*Time.deltaTime);
	}

	public void DestroyOBJ(){
		Destroy(gameObject);
	}
}
