using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays a screen through the engine stand-in, as the example does, and keeps what it prints.
public abstract class Play
{
	protected readonly StringWriter log = new StringWriter();

	protected Play() { Console.SetOut(log); }

	protected static tk2dSprite Sprite(string name) { return GameObject.Find(name).GetComponent<tk2dSprite>(); }

	protected static void Hide(params string[] names)
	{
		foreach (string name in names) Sprite(name).color = new Color(1, 1, 1, 0);
	}

	// Drops an item into the mixing bowl and waits for its pour.
	protected static void Pour(string item, float seconds)
	{
		Engine.Drag(item, 0.8f, -1f);
		Engine.Wait(seconds);
	}

	// Next has come in at (x, y), and tapping it loads the level.
	protected void NextLoads(float x, float y, string level)
	{
		At(x, y, "Next");
		Engine.Click("Next", "nextbtn");
		Assert.Contains("level " + level, log.ToString());
	}

	protected static Vector3 Position(string name) { return GameObject.Find(name).transform.position; }

	protected static void At(float x, float y, string name)
	{
		Assert.Equal(x, Position(name).x, 4);
		Assert.Equal(y, Position(name).y, 4);
	}
}
