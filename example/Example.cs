// Does Unity's part: builds the scene's objects and calls GamePlay1 as the engine and the buttons do.
using System;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
	/// <summary>
	/// Set anew by each Play call, so it always refers to the popup of the latest game built;
	/// callers reach its Player through it after Play returns.
	/// </summary>
	public static PopupWindow Pops;

	public static GamePlay1 Play(int level)
	{
		// Stored before the Awake and Start calls below, so the level is in place when they run.
		PlayerPrefs.SetInt("CurrentLevel", level);
		// The player starts switched off by Off, so any later activation shows up in activeSelf.
		Pops = new PopupWindow { taskEnemyToBeKilled = new[] { 3, 5, 8 }, MainPanel = new GameObject(), InstructionPanel = new GameObject(), Player = Off() };
		// Kept in no variable; it remains only in the stub's object list, where a tag lookup can
		// still find it.
		new GameObject { tag = "MainCamera" };
		var game = new GamePlay1 { CameraPosition = new[] { new GameObject(), new GameObject(), new GameObject() }, BeforeViewCamera = new GameObject(), HitText = new Text(), InstructionPanel = new GameObject(), MobileControls = Off(), Target = new Text(), TargetToGet = new Text(), EnemyDeath = Off() };
		// Places the three views at x 0, 10 and 20, so an x of 10 marks the middle one.
		for (int i = 0; i < 3; i++)
			game.CameraPosition[i].transform.position.X = 10 * i;
		// Awake runs before Start, the order Unity uses, and Start's result is cast and driven as
		// a coroutine.
		Call(game, "Awake");
		game.StartCoroutine((System.Collections.IEnumerator)Call(game, "Start"));
		return game;
	}

	/// <summary>
	/// Finds a private instance method by name and invokes it without arguments; an unknown name
	/// makes GetMethod return null, so Invoke then throws.
	/// </summary>
	public static object Call(GamePlay1 game, string message) => typeof(GamePlay1).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(game, null);

	static GameObject Off()
	{
		var gameObject = new GameObject();
		gameObject.SetActive(false);
		return gameObject;
	}

	/// <summary>
	/// Arguments are level, hits and kills; a missing or non-numeric one throws before anything is
	/// printed.
	/// </summary>
	static void Main(string[] args)
	{
		var game = Play(int.Parse(args[0]));
		Console.WriteLine($"target {game.Target.text}, camera at x {game.BeforeViewCamera.transform.position.X}");
		game.hits = int.Parse(args[1]);
		game.enemyDeadCount = int.Parse(args[2]);
		Call(game, "Update");
		Console.WriteLine($"hits {game.HitText.text}, kills {game.TargetToGet.text}");
		game.Ok();
		Console.WriteLine($"mobile controls on {game.MobileControls.activeSelf}");
		game.DeathSound();
		Console.WriteLine($"death sound on {game.EnemyDeath.activeSelf}");
		// 3.5 seconds outlasts the one-second death-sound span and the three-second wait the tests
		// check, so the last line shows both after they change.
		Thread.Sleep(3500);
		Console.WriteLine($"death sound on {game.EnemyDeath.activeSelf}, player on {Pops.Player.activeSelf}");
	}
}
