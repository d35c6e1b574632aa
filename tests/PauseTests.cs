/*
 * Pauses the game with "pause" and checks that nothing moving changes and that a power-up cannot
 * be spent while paused. It then resumes with "pause2" and checks that time, the score, the volume
 * and the button positions come back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseTests : GameTest
{
	[Fact]
	public void PauseStopsTheGameAndPause2ResumesIt()
	{
		Load("game");
		Run(1);
		Click("pause2");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(10, Y("pause2"));

		Click("pause");
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(4.82f, Y("pause2"));
		// Snapshots pair each moving object's text with its position: the score, the scenery and
		// every clone.
		var moving = new[] { "score", "mill", "tread", "helpmove" }.Concat(Host.Scene.Where(o => o.name.EndsWith("(Clone)")).Select(o => o.name)).ToList();
		var snapshot = () => moving.Select(n => (Text: Find(n).GetComponent<TextMesh>()?.text, Find(n).transform.position)).ToList();
		var still = snapshot();
		// A click while paused is expected to spend nothing: power stays 0 and the label stays
		// "1".
		Click("powern");
		Run(5);
		Assert.Equal(still, snapshot());
		Assert.Equal(0, Find("Main Camera").GetComponent<AudioSource>().volume);
		Assert.Equal(0, Powern.power);
		Assert.Equal("1", Text("powern"));

		Click("pause2");
		Run(0.02f);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(4.82f, Y("pause"));
		Assert.Equal(10, Y("pause2"));
		Assert.NotEqual(still[0].Text, Text("score"));
		Assert.Equal(0.4f, Find("Main Camera").GetComponent<AudioSource>().volume);
		Click("powern");
		Assert.Equal(1, Powern.power);
	}
}
