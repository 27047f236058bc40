/*
 * On click, sends MethodName to Reciver, and a missing receiver method raises no error.
 */
using UnityEngine;

public class SASendMessageOnClick : SAOnClickAction {

	public GameObject Reciver;
	public string MethodName;

	protected override void OnClick() {
		Reciver.SendMessage(MethodName , SendMessageOptions.DontRequireReceiver);
	}
}
