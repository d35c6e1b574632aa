// Builds each level that the scripts load, as Unity's scenes would hold it: only the objects that
// the scripts find, get or are handed, or that a player clicks, with their components and fields.
using UnityEngine;

public static class Levels
{
	static GameObject coinPrefab, obstaclePrefab, cloud1Prefab, cloud2Prefab;

	/// <summary>Makes the prefabs and registers a builder for every level.</summary>
	public static void Register()
	{
		// Prefab objects never enter the scene, so AddComponent does not awaken these components
		// and GameObject.Find cannot reach them; only the "(Clone)" copies made by Instantiate are
		// awoken and put in the scene.
		coinPrefab = Host.Prefab("coin");
		coinPrefab.AddComponent<coin>();
		cloud1Prefab = Host.Prefab("cloud1");
		cloud1Prefab.AddComponent<cloud1>();
		cloud2Prefab = Host.Prefab("cloud2");
		cloud2Prefab.AddComponent<cloud2>();
		obstaclePrefab = Host.Prefab("obstacle");
		obstaclePrefab.AddComponent<runObs2>();

		// Builders are keyed by level name, and Host.Load looks the name up here, so Register must
		// run before the first Load. Running it again, as each test's constructor does, makes
		// fresh prefabs and replaces every builder.
		Host.Register("menu", Menu);
		Host.Register("loading", () => Loading(false));
		Host.Register("loading2", () => Loading(true));
		Host.Register("game", () => Game(false));
		Host.Register("game2", () => Game(true));
		Host.Register("store", () => Store(false));
		Host.Register("store2", () => Store(true));
	}

	/// <summary>
	/// The new object joins the scene at once, with x and z at 0. The parent is set before the
	/// position, so y is a world height whatever the parent's place. For example, Add("powern", 0,
	/// Add("power")) puts powern at world (0, 0, 0).
	/// </summary>
	static GameObject Add(string name, float y = 0, GameObject parent = null)
	{
		var gameObject = new GameObject(name);
		if (parent != null)
			gameObject.transform.parent = parent.transform;
		gameObject.transform.position = new Vector3(0, y, 0);
		return gameObject;
	}

	/// <summary>
	/// AddComponent wakes nothing while Host.Load is building, so every Awake runs after all
	/// objects exist. A script can therefore find any other object by name in its Awake.
	/// </summary>
	static void Menu()
	{
		var camera = Add("Main Camera");
		camera.AddComponent<camera>();
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		Add("play", 3.8f).AddComponent<play>();
		Add("rate", 3.8f).AddComponent<rate>();
		Add("store", 3.8f).AddComponent<store>();
		Add("exit", 3.8f).AddComponent<exit>();
		var sound = Add("sound");
		sound.AddComponent<sound>();
		sound.AddComponent<TextMesh>();
		Add("help").AddComponent<help>();
		Add("about").AddComponent<about>();
		Add("keyboard").AddComponent<Keyboard>();
		Add("mouse").AddComponent<Mouse>();
		Add("start").AddComponent<start>();
		// JSUseExample and PlayService share one object, so a SendMessage on it reaches
		// PlayService, and the PlayerConnectd reply reaches JSUseExample on the same object.
		var connect = Add("connect");
		connect.AddComponent<JSUseExample>();
		connect.AddComponent<PlayService>();
	}

	static void Loading(bool second)
	{
		var camera = Add("Main Camera");
		camera.AddComponent<camera2>();
		camera.AddComponent<Camera>();
		if (second)
			Add("loading").AddComponent<loading2>();
		else
			Add("loading").AddComponent<loading>();
	}

	/// <summary>
	/// The game and store levels share this camera; the sound toggle sets its AudioSource volume.
	/// </summary>
	static void MainCamera()
	{
		var camera = Add("Main Camera");
		camera.AddComponent<sound_main>();
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
	}

	static GameObject WithText(GameObject gameObject)
	{
		gameObject.AddComponent<TextMesh>();
		return gameObject;
	}

	static void Game(bool second)
	{
		MainCamera();
		var player = Add("player", -3);
		if (second)
			player.AddComponent<crocodile2>();
		else
			player.AddComponent<crocodile>();
		// The obstacle spawner gets the out-of-scene prefab, so every drop it makes appears as
		// "obstacle(Clone)".
		player.AddComponent<obs>().Obstacle = new[] { obstaclePrefab };
		player.AddComponent<AudioSource>();
		Add("handle").AddComponent<Handle>().balloon = player.transform;
		var score = WithText(Add("score"));
		score.AddComponent<ScoreNew>();
		score.AddComponent<AudioSource>();
		WithText(Add("high")).AddComponent<high>();
		Add("lives").AddComponent<lives>();
		// The loop makes four bare markers, damage0 to damage3 (i runs to 3 inclusive). Tests read
		// lost and stored lives from which of these still exist.
		for (int i = 0; i <= 3; i++)
			Add("damage" + i);
		Add("mill").AddComponent<mill>();
		Add("mill2").AddComponent<mill2>();
		Add("tread").AddComponent<tread>();
		Add("helpmove").AddComponent<helpmove>();
		Add("clouds", 8).AddComponent<cloudins>().Cloudins = new[] { cloud1Prefab, cloud2Prefab };
		Add("coins", -9).AddComponent<obs1>().coin = coinPrefab.transform;
		// Each power-up has a parent object and a text child named with an "n". The clickable
		// scripts sit on the children, as the tests click "powern", "shieldn" and "magnetn".
		WithText(Add("powern", 0, Add("power"))).AddComponent<Powern>();
		WithText(Add("shieldn", 0, Add("shield"))).AddComponent<shieldn>();
		WithText(Add("magnetn", 0, Add("magnet"))).AddComponent<magnet>();
		// Each bar is followed by its own plain bar and time objects: power uses bar6 and time3,
		// shield uses bar4 and time2, magnet uses bar2 and time.
		Add("power_bar", -4.67f).AddComponent<power_bar>();
		Add("bar6");
		Add("time3");
		Add("shield_bar", -4.67f).AddComponent<shield_bar>();
		Add("bar4");
		Add("time2");
		Add("magnet_bar", -4.67f).AddComponent<magnet_bar>();
		Add("bar2");
		Add("time");
		Add("pause").AddComponent<pause>();
		Add("pause2").AddComponent<pause2>();
		Add("start").AddComponent<start>();
		Add("facebook").AddComponent<facebook>();
		Add("main_menu").AddComponent<main_menu>();
		Add("exit2").AddComponent<exit2>();
		// Only game2 gets the side spawner, fed the same obstacle prefab.
		if (second)
			Add("side").AddComponent<runObs>().Obstacle = new[] { obstaclePrefab };
	}

	static void Store(bool second)
	{
		MainCamera();
		var music = Add("music");
		music.AddComponent<on_off>();
		music.AddComponent<AudioSource>();
		WithText(Add("balance")).AddComponent<balance>();
		// The second store sells four items, the first sells two. Each item gets an ITEMbuy button
		// with an ITEMremain text child, for example shieldbuy and shieldremain.
		var items = second
			? new[] { "shield", "power", "mag", "life" }
			: new[] { "shield", "power" };
		foreach (var item in items)
		{
			var button = Add(item + "buy");
			button.AddComponent<buy>();
			WithText(Add(item + "remain", 0, button));
		}
		// Each store level has one page-turn object: prev in the second store, next in the first.
		if (second)
			Add("prev", 0.65f).AddComponent<prev>();
		else
			Add("next", 0.65f).AddComponent<next>();
		Add("menu").AddComponent<menu>();
	}
}
