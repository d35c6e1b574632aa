using UnityEngine;
using Xunit;

public class SceneFlowTests : GameTest
{
	[Fact]
	public void PlayLoadsLoadingAfterHalfASecondThenGame()
	{
		Load("menu");
		Click("play");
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
		Time.timeScale = 0;
		Click("start");
		Assert.Equal(1, Time.timeScale);
		Run(0.02f);
		Assert.True(Host.Level == "loading" || Host.Level == "loading2", Host.Level);
		var expected = Host.Level == "loading" ? "game" : "game2";
		Run(0.02f);
		Assert.Equal(expected, Host.Level);
	}
}
