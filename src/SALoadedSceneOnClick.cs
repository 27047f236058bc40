/*
 * On click, asks the SALevelLoader singleton to load the level named levelName.
 */
using UnityEngine;
using UnityEngine.UI;

public class SALoadedSceneOnClick : SAOnClickAction {
	public string levelName;

	protected override void OnClick() {
		SA_Singleton<SALevelLoader>.instance.LoadLevel(levelName);
	}
}
