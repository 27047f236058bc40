/*
 * OffKakashka spawns one prefab copy at a fixed point if flagged, clears the flag, then
 * deactivates itself.
 */
using UnityEngine;

public class Kakashka : MonoBehaviour {
	public GameObject KakashkaPref;
	public bool		creatKakashka;
	public void OffKakashka (){
		if (creatKakashka == true){
		Instantiate(KakashkaPref, new Vector2(-2.3f, -1.7f), Quaternion.identity);
		}
		creatKakashka = false;
		gameObject.active = false;
	}
}
