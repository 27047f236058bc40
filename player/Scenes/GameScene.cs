/// The "Game" scene, built in code. Each part (GameScene.*.cs) first creates its objects (Build*), in the order their
/// Start calls need, then joins the fields that point into other parts (Wire*). Awake runs only after Build returns.
public static partial class GameScene
{
	public static void Build ()
	{
		BuildDuck ();
		BuildShop ();
		BuildTasks ();
		WireDuck ();
		WireShop ();
		WireTasks ();
	}
}
