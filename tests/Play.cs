using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// Drives the player's own scenes and commands, as a user does from the player.
static class Play
{
	/// A fresh start with the given saves, the scene loaded as the player loads it.
	public static void Load (string scene, params (string key, int value)[] saves)
	{
		Engine.Reset ();
		StoreStandIn.ApproveNextPurchase = false;
		foreach (var s in saves)
			PlayerPrefs.SetInt (s.key, s.value);
		Scenes.Register ();
		Commands.Load (scene);
	}

	/// "Game" with the tutorial finished (so the saves are kept) and the saves given.
	public static void Game (params (string key, int value)[] saves)
	{
		Load ("Game", System.Linq.Enumerable.ToArray (System.Linq.Enumerable.Append (saves, ("stepsTutor", 5))));
	}

	/// Runs the player's commands, one a line; fails on an unknown command or object.
	public static string Do (params string[] lines)
	{
		string all = "";
		foreach (string line in lines) {
			string o = Commands.Run (line);
			Assert.False (o == Commands.Help || o.StartsWith ("no object"), line + ": " + o);
			all += o;
		}
		return all;
	}

	public static GameObject Obj (string name) { return Commands.Find (name); }

	public static T Get<T> (string name) { return Commands.Find (name).GetComponent<T> (); }

	public static int Pref (string key) { return PlayerPrefs.GetInt (key, -99); }
}
