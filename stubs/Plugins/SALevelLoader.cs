// Stand-in for the plugin's SALevelLoader: loads the named scene.
using UnityEngine;

public class SALevelLoader : SA_Singleton<SALevelLoader>
{
    public void LoadLevel(string levelName)
    {
        Application.LoadLevel(levelName);
    }
}
