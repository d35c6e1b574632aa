/*
 * Drives the menu level through GameTest's helpers and reads the host's event list. It checks
 * rate's delayed store link, the sound toggle and the volumes that follow it into the game and
 * store levels, the Connect button's round trip to a log line, and help's click count.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void RateOpensTheStorePageAfterHalfASecond()
	{
		Load("menu");
		Click("rate");
		// 0.46 s is 23 frames, short of half a second; 0.06 s more makes 26 frames, or 0.52 s,
		// passing it.
		Run(0.46f);
		Assert.DoesNotContain(events, e => e.StartsWith("open"));
		Run(0.06f);
		Assert.Contains(events, e => e.StartsWith("open https://play.google.com/store/apps/details?id="));
	}

	[Fact]
	public void SoundTogglesItsLabelAndEveryVolumeFollows()
	{
		Load("menu");
		// One frame runs Update, so the label is set before it is read.
		Run(0.02f);
		Assert.Equal("Sound: on", Text("sound"));
		Click("sound");
		Run(0.02f);
		Assert.Equal("Sound: off", Text("sound"));
		Assert.Equal(0, sound.on);
		Assert.Equal(0, Find("Main Camera").GetComponent<AudioSource>().volume);
		Click("sound");
		Run(0.02f);
		Assert.Equal("Sound: on", Text("sound"));
		Assert.Equal(0.4f, Find("Main Camera").GetComponent<AudioSource>().volume);

		Load("game");
		Run(0.02f);
		Assert.Equal(1, Find("score").GetComponent<AudioSource>().volume);
		Assert.Equal(1, Find("player").GetComponent<AudioSource>().volume);
		// The off state carries across loads through the static sound.on, which GameTest resets
		// for each test.
		Load("menu");
		Click("sound");
		Load("game");
		Run(0.02f);
		Assert.Equal(new[] { 0f, 0f, 0f }, new[] { "score", "player", "Main Camera" }.Select(n => Find(n).GetComponent<AudioSource>().volume));
		Load("store");
		Run(0.02f);
		Assert.Equal(0, Find("music").GetComponent<AudioSource>().volume);
	}

	[Fact]
	public void ConnectReachesTheSignInAndLogsTheAnswer()
	{
		Load("menu");
		Host.Gui("Connect");
		Run(0.02f);
		Assert.Equal(new[] { "log Player Connected Event received" }, events.Where(e => e.StartsWith("log")));
	}

	[Fact]
	public void HelpIsMarkedByAClick()
	{
		Load("menu");
		Run(0.02f);
		Click("help");
		Assert.Equal(1, help.clicked);
	}
}
