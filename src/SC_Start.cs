/*
 * Start screen: the play button loads the scene named "Game", and the back action (Escape, through
 * MScene) quits the application.
 */
using UnityEngine;

public class SC_Start : MScene {

    [SerializeField] private bool isLevelsAvaliable;
    [SerializeField] private bool isScoresAvaliable;

    protected override void Awake()
    {
        base.Awake();
    }
    
    public void BtnPlay_Click ()
    {
        Application.LoadLevel("Game");
    }

    public override void OnBack_Click ()
    {
        Application.Quit();
    }
}
