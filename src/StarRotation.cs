using UnityEngine;

public class StarRotation : MonoBehaviour {
	public RectTransform starTransform;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// 150 degrees per second around z, independent of frame rate.
		starTransform.Rotate(new Vector3(0,0,1f) * 150 * Time.deltaTime);
	}
}
