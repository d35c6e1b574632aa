/*
 * Drives the scenes through button clicks and key presses, advancing simulated time with Run, then
 * checks the current level in Host.Level and the recorded events. Several checks fall on either
 * side of a half-second delay, so they show when a level loads and not only which level loads.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneFlowTests : GameTest
{
	[Fact]
	public void PlayLoadsLoadingAfterHalfASecondThenGame()
	{
		Load("menu");
		Click("play");
		// 0.46 s is just under half a second, so the menu must still be showing; the next 0.08 s
		// crosses it, for 0.54 s in all.
		Run(0.46f);
		Assert.Equal("menu", Host.Level);
		Run(0.08f);
		Assert.Contains("level loading", events);
		Assert.Equal("game", Host.Level);
		Assert.NotNull(Find("player"));
	}

	[Fact]
	public void StartLoadsLoadingOrLoading2WithTimeScaleOne()
	{
		Load("game");
		// Time scale is zeroed first so that the next check shows the click itself sets it back to
		// 1.
		Time.timeScale = 0;
		Click("start");
		Assert.Equal(1, Time.timeScale);
		Run(0.02f);
		// Either loading scene may be picked, and each leads to its own game scene.
		Assert.True(Host.Level == "loading" || Host.Level == "loading2", Host.Level);
		var expected = Host.Level == "loading" ? "game" : "game2";
		Run(0.02f);
		Assert.Equal(expected, Host.Level);
	}

	[Fact]
	public void EscapeQuitsFromTheMenuAndReturnsToTheMenuElsewhereAndExitsQuit()
	{
		Load("menu");
		Host.Press(KeyCode.Escape);
		Run(0.02f);
		// Filtering down to "quit" entries checks that Escape in the menu raised it exactly once.
		Assert.Equal(new[] { "quit" }, events.Where(e => e == "quit"));
		foreach (var level in new[] { "game", "store" })
		{
			Load(level);
			Host.Press(KeyCode.Escape);
			Run(0.02f);
			Assert.Equal("menu", Host.Level);
		}
		Load("menu");
		Click("exit");
		Assert.Contains("quit", events);
		Load("game");
		Click("exit2");
		Assert.Contains("quit", events);
	}

	[Fact]
	public void ShopPagesTurnAfterHalfASecondAndMenuButtonsLoadTheirLevels()
	{
		Load("store");
		Click("next");
		Run(0.46f);
		Assert.Equal("store", Host.Level);
		Run(0.06f);
		Assert.Equal("store2", Host.Level);
		foreach (var (button, level) in new[] { ("prev", "store"), ("menu", "menu"), ("store", "store") })
		{
			Click(button);
			// Each button waits 0.52 s, which is past the half-second delay; from store2, "prev"
			// returns to store.
			Run(0.52f);
			Assert.Equal(level, Host.Level);
		}
		Load("game");
		Click("main_menu");
		// From the game, the main menu loads within 0.02 s, with no half-second wait.
		Run(0.02f);
		Assert.Equal("menu", Host.Level);
		Assert.Contains("tween punch main_menu", events);
	}
}
