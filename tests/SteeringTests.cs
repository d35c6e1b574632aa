/*
 * Picks a control mode from the menu, then steps frames with a key press or mouse position and
 * checks the resulting lane.
 */
using UnityEngine;
using Xunit;

public class SteeringTests : GameTest
{
	/// <summary>
	/// The default 0.04 s suits the mode buttons; "play" needs 0.6 s.
	/// </summary>
	static void Chose(string button, float seconds = 0.04f)
	{
		Host.Load("menu");
		Click(button);
		Run(seconds);
		Assert.Equal("game", Host.Level);
	}

	static void Step(KeyCode? key = null, float? mouseX = null)
	{
		if (key != null)
			Host.Press(key.Value);
		if (mouseX != null)
			Host.MouseAt(mouseX.Value);
		Run(0.02f);
	}

	/// <summary>
	/// The player's x position and lives.col must both equal the lane.
	/// </summary>
	static void AssertLane(int lane)
	{
		Assert.Equal(lane, Find("player").transform.position.x);
		Assert.Equal(lane, lives.col);
	}

	[Fact]
	public void ArrowKeysSteerAfterKeyboardAndTheMouseAfterMouse()
	{
		Chose("keyboard");
		Step(KeyCode.RightArrow);
		Step(KeyCode.RightArrow);
		AssertLane(2);
		// A third right press stays at 2, so lanes stop there.
		Step(KeyCode.RightArrow);
		AssertLane(2);

		Chose("mouse");
		Step(mouseX: 100);
		AssertLane(-1);
		Step(mouseX: 900);
		AssertLane(0);

		Chose("play", 0.6f);
		AssertLane(0);
		// After "play", neither arrows nor mouse move the player.
		Step(KeyCode.LeftArrow, 100);
		AssertLane(0);
	}
}
