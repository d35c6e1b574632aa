/*
 * Plays the game level and checks the share link, score growth and speed steps, the saved best,
 * coin columns, the fall speed, magnet pull and pickup, each power-up's duration, and scenery
 * wrapping and clouds. Random events are waited on with RunUntil, and each expected value is
 * derived from the 0.02 s frame.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayTests : GameTest
{
	[Fact]
	public void ShareOpensTheFeedLinkWithTheScoreOfThatMoment()
	{
		Load("game");
		Run(3);
		Click("facebook");
		// Substring(5) drops the "open " prefix of the event.
		var url = events.Single(e => e.StartsWith("open ")).Substring(5);
		Assert.StartsWith("https://www.facebook.com/dialog/feed?", url);
		Assert.Contains("&description=Hey%20i%20have%20scored%20" + ScoreNew.points + "%20in%20", url);
		Assert.DoesNotContain(" ", url);
		Assert.True(ScoreNew.points > 0);
	}

	[Fact]
	public void ScoreGrowsEachFrameSpeedStepsEveryFiftyAndANewBestIsSaved()
	{
		PlayerPrefs.SetInt("high", 3);
		Load("game");
		Run(1);
		// 50 frames giving a score of 5 means 0.1 per frame.
		Assert.Equal(5, ScoreNew.score, 2);
		Assert.Equal("Score: " + ScoreNew.points, Text("score"));
		Assert.Equal(0.0136f, ScoreNew.speed, 5);
		Assert.Equal(ScoreNew.points, PlayerPrefs.GetInt("high"));
		RunUntil(() => ScoreNew.points >= 50);
		Assert.Equal(0.0142f, ScoreNew.speed, 5);

		// A stored best above the run's points is left as it was.
		PlayerPrefs.SetInt("high", 1000);
		Load("game");
		Run(1);
		Assert.Equal(1000, PlayerPrefs.GetInt("high"));
	}

	[Fact]
	public void CoinsDropInColumnsFallAreDrawnByTheMagnetAndArePickedUp()
	{
		Load("game");
		RunUntil(() => All("coin(Clone)").Count > 0);
		var column = All("coin(Clone)").Select(c => c.transform.position).ToList();
		Assert.InRange(column.Count, 4, 6);
		Assert.All(column, p => Assert.Equal(column[0].x, p.x));
		Assert.InRange(column[0].x, -2, 1);
		for (int i = 1; i < column.Count; i++)
			Assert.Equal(1, column[i].y - column[i - 1].y, 3);

		var lowest = All("coin(Clone)")[0];
		var y = lowest.transform.position.y;
		Run(0.02f);
		// At timeScale 1, 0.02 × 50 is 1, so a coin falls speed + 0.05 per frame; with speed
		// 0.0136 that is 0.0636.
		Assert.Equal(y - (ScoreNew.speed + 0.05f) * 0.02f * 50, lowest.transform.position.y, 3);
		RunUntil(() => !Host.Scene.Contains(lowest), 10);
		Assert.True(lowest.transform.position.y <= -8);

		var next = All("coin(Clone)")[0];
		Click("magnetn");
		var before = next.transform.position;
		Assert.True(before.y <= 1.3f);
		Run(0.02f);
		// The magnet moves z toward 0 by a fraction of 8 × 0.02 = 0.16 per frame; for example, z
		// 10 becomes 8.4.
		Assert.Equal(before.z + (0 - before.z) * 8 * 0.02f, next.transform.position.z, 3);

		var coins = PlayerPrefs.GetInt("coin");
		var score = ScoreNew.score;
		Host.Collide(Find("player"), next);
		Run(0.02f);
		Assert.Equal(coins + 1, PlayerPrefs.GetInt("coin"));
		// The pickup adds 5 to the score, and the frame adds its usual 0.1.
		Assert.Equal(score + 5 + 0.1f, ScoreNew.score, 3);
		Assert.Contains("sound player 1", events);
		Assert.DoesNotContain(next, Host.Scene);
	}

	[Theory]
	[InlineData("powern", "power_bar", "time3", 36)]
	[InlineData("shieldn", "shield_bar", "time2", 18)]
	[InlineData("magnetn", "magnet_bar", "time", 24)]
	public void PowerUpsSpendOneAndRunTheirBarForItsTime(string button, string bar, string time, int seconds)
	{
		Load("game");
		Run(0.02f);
		Assert.Equal("1", Text(button));
		var parked = Find(bar).transform.position.x;
		Click(button);
		Run(0.02f);
		Assert.Equal("0", Text(button));
		Assert.NotEqual(parked, Find(bar).transform.position.x);
		Assert.Equal(-4.15f, Y(time), 3);
		Func<int> power = () => button == "powern" ? Powern.power : button == "shieldn" ? shieldn.power : magnet.power;
		Assert.Equal(1, power());

		// The effect still holds 0.1 s before its time is up and is gone within 1 s after it.
		Run(seconds - 0.1f);
		Assert.Equal(1, power());
		Run(1.1f);
		Assert.Equal(0, power());
		Assert.Equal(parked, Find(bar).transform.position.x);
		Assert.Equal(-8, Y(time));
		Assert.Equal(-4.67f, Y(bar), 3);
		Click(button);
		Run(0.02f);
		Assert.Equal(0, power());
		Assert.Equal("0", Text(button));
	}

	[Fact]
	public void ASecondPowerUpWaitsForTheFirst()
	{
		// With first set to 1 and two stored, a second click while the first power-up runs is
		// expected to leave one stored.
		PlayerPrefs.SetInt("first", 1);
		PlayerPrefs.SetInt("power", 2);
		Load("game");
		Click("powern");
		Click("powern");
		Assert.Equal(1, PlayerPrefs.GetInt("power"));
		Assert.Equal("1", Text("powern"));
	}

	[Fact]
	public void SceneryScrollsAndWrapsAndCloudsComeAndGo()
	{
		Load("game");
		// After a piece is dropped below its wrap height, one frame is expected to jump it up by
		// "jump" less that frame's step; for example, mill ends at −11 + 30 − step.
		foreach (var (name, below, jump) in new[] { ("mill", -11f, 30f), ("mill2", -12f, 37.41f), ("tread", -11f, 24f) })
		{
			var piece = Find(name).transform;
			Run(0.02f);
			var step = piece.position.y;
			Run(0.02f);
			step -= piece.position.y;
			Assert.True(step > 0);
			piece.position = new Vector3(piece.position.x, below, piece.position.z);
			Run(0.02f);
			Assert.Equal(below + jump - step, piece.position.y, 2);
		}
		var help = Find("helpmove").transform;
		help.position = new Vector3(help.position.x, -9, help.position.z);
		Run(0.02f);
		Assert.InRange(help.position.y, 8.9f, 9);

		Load("game");
		Run(1.02f);
		// One cloud exists after 51 frames and two by about 3 s. The first is removed once it
		// falls to between −9 and −8.
		var first = Host.Scene.Single(o => o.name.StartsWith("cloud") && o.name.EndsWith("(Clone)"));
		Run(2);
		Assert.Equal(2, Host.Scene.Count(o => o.name.EndsWith("(Clone)") && o.name.StartsWith("cloud")));
		RunUntil(() => !Host.Scene.Contains(first), 11);
		Assert.InRange(first.transform.position.y, -9, -8);
	}
}
