/*
 * TextScale pulses the font size by re-invoking itself every 0.01 s. Starting at 25, it grows by 1
 * while the size is at most 78, so it peaks at 79. It then shrinks back to 25, with textSwetch set
 * to 1 during the shrink and reset to 0 at the end so the next call grows again.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScaleNum : MonoBehaviour {
	Text t;
	// Use this for initialization
	public static ScaleNum inst;
	void Awake(){
		inst = this;
	}
	void Start () {
	t = gameObject.GetComponent<Text>();
	}
	
	int textSwetch;
	public void TextScale(){
		if(t.fontSize <= 78 && textSwetch == 0){
		t.fontSize +=1;
		Invoke("TextScale",0.01f);
		}else{
			if(t.fontSize > 25){
				textSwetch =1;
				t.fontSize -=1;
				if(t.fontSize <= 25){
					t.fontSize = 25;
					textSwetch = 0;
				}else{
					Invoke("TextScale",0.01f);
				}
			}
		}
	}
}
