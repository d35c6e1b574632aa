/*
 * Tests the obstacle spawners and lives. Since drops are random, HitAfterADropInLane runs frames
 * until a new obstacle clone appears while obs.x equals lives.col, then delivers the collision.
 * The tests check the drop place and count, the one-second delay before a life goes, coin hits,
 * the reset after the last life, and extra lives read from prefs.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ObstacleTests : GameTest
{
	/// <summary>Runs until an obstacle has just dropped in the player's lane (and the other condition holds), then hits the player with it or the other object.</summary>
	void HitAfterADropInLane(Func<GameObject> other = null)
	{
		int count = All("obstacle(Clone)").Count;
		RunUntil(() =>
		{
			// The count is carried across frames, so "dropped" means the clone count grew during
			// the last frame.
			bool dropped = All("obstacle(Clone)").Count > count;
			count = All("obstacle(Clone)").Count;
			return dropped && obs.x == lives.col && (other == null || other() != null);
		});
		Host.Collide(Find("player"), other?.Invoke() ?? All("obstacle(Clone)").Last());
	}

	[Fact]
	public void TheSpawnersDropObstacles()
	{
		Load("game");
		// 1.02 s is 51 frames, which holds exactly one drop, at height 6.
		Run(1.02f);
		var dropped = Assert.Single(All("obstacle(Clone)")).transform.position;
		Assert.Equal(new[] { obs.x, 6f }, new[] { dropped.x, dropped.y });
		Assert.InRange(dropped.x, -1, 2);
		Run(3);
		Assert.Equal(2, All("obstacle(Clone)").Count);

		Load("game2");
		Run(1.02f);
		Assert.Contains(All("obstacle(Clone)"), o => o.transform.position.x == 3);
	}

	[Fact]
	public void AHitInTheLastObstaclesLaneTakesALifeAfterASecondAndEndsTheRound()
	{
		Load("game");
		HitAfterADropInLane();
		// Forty-eight frames keep the life, and three more take it, so the loss lands near one
		// second after the hit.
		Run(0.96f);
		Assert.Equal(2, lives.currentlive);
		Run(0.06f);
		Assert.Equal(1, lives.currentlive);
		Assert.Null(Find("damage1"));
		Assert.NotNull(Find("damage0"));
		Assert.Equal(1, ScoreNew.lost);
		Assert.Equal(0, Time.timeScale);
		Run(1);
		Assert.Single(events, "sound score 1");
	}

	[Fact]
	public void ACoinHitTakesNoLifeAndAnObstacleHitAfterItStillDoes()
	{
		Load("game");
		HitAfterADropInLane(() => All("coin(Clone)").FirstOrDefault());
		Run(1.02f);
		Assert.Equal(2, lives.currentlive);
		Assert.Equal(1, Time.timeScale);
		HitAfterADropInLane();
		Run(1.02f);
		Assert.Equal(1, lives.currentlive);
	}

	[Fact]
	public void TheLastLifeClearsTheFirstRunKeysAndStartGivesAFreshSet()
	{
		Load("game");
		HitAfterADropInLane();
		Run(1.02f);
		var score = ScoreNew.score;
		Click("start");
		Run(0.06f);
		Assert.StartsWith("game", Host.Level);
		Assert.Equal(score + 0.1f, ScoreNew.score, 3);
		HitAfterADropInLane();
		Run(1.02f);
		Assert.Equal(0, lives.currentlive);
		Assert.Null(Find("damage0"));
		Assert.Equal(new[] { 0, 0, 0 }, new[] { "first", "first3", "first4" }.Select(PlayerPrefs.GetInt));
		Click("start");
		Run(0.06f);
		Assert.Equal(2, lives.currentlive);
		Assert.Equal(0.1f, ScoreNew.score, 3);
	}

	[Fact]
	public void LivesComeFromTheStoredExtraLives()
	{
		PlayerPrefs.SetInt("life", 3);
		Load("game");
		Assert.Equal((4, 1), (lives.currentlive, PlayerPrefs.GetInt("life")));
		Assert.NotNull(Find("damage3"));

		// Setting currentlive to 0 makes the next load start a new run, so it draws on the stored
		// lives again.
		lives.currentlive = 0;
		Load("game");
		Assert.Equal((3, 0), (lives.currentlive, PlayerPrefs.GetInt("life")));
		Run(0.02f);
		Assert.Null(Find("damage3"));
		Assert.NotNull(Find("damage2"));
	}
}
