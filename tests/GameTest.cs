using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from empty PlayerPrefs and a first run, in levels as the example builds them.</summary>
public abstract class GameTest
{
	protected readonly List<string> events = new List<string>();

	protected GameTest()
	{
		Host.Prefs.Clear();
		Host.Listen = events.Add;
		Time.timeScale = 1;
		sound.on = 1;
		lives.currentlive = 0;
		coin.point = 0;
		Levels.Register();
	}

	protected static GameObject Find(string name) => GameObject.Find(name);
	protected static string Text(string name) => Find(name).GetComponent<TextMesh>().text;
	protected static void Click(string name) => Host.Click(Find(name));
	protected static void Run(float seconds) => Host.Run(seconds);
	protected static List<GameObject> All(string name) => Host.Scene.Where(o => o.name == name).ToList();
	protected static float Y(string name) => Find(name).transform.position.y;

	/// <summary>Runs frames until the condition holds, for what the game leaves to chance.</summary>
	protected static void RunUntil(Func<bool> condition, float seconds = 300)
	{
		for (; !condition(); seconds -= Host.FrameSeconds)
		{
			Assert.True(seconds > 0, "the condition never held");
			Run(Host.FrameSeconds);
		}
	}

	protected void Load(string level)
	{
		Host.Load(level);
		events.Clear();
	}
}
