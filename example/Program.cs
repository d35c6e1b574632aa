// The host: plays Unity's part for the game's scripts. Reads one command a line from standard input,
// prints every event as it happens, and keeps PlayerPrefs in playerprefs.txt in the working folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

const string prefsFile = "playerprefs.txt";
// Only these three words can be used with the key command.
var keys = new Dictionary<string, KeyCode> { ["escape"] = KeyCode.Escape, ["left"] = KeyCode.LeftArrow, ["right"] = KeyCode.RightArrow };
bool quit = false;
// Every event is printed. Application.Quit emits "quit", which sets the flag, so the loop stops
// after the command that caused it.
Host.Listen = line =>
{
	Console.WriteLine(line);
	quit |= line == "quit";
};
// The file holds whitespace-separated key=value pairs with int values, as Prefs writes them. A
// null separator array splits on any whitespace.
if (File.Exists(prefsFile))
	foreach (var pair in File.ReadAllText(prefsFile).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=')))
		Host.Prefs[pair[0]] = int.Parse(pair[1]);
Levels.Register();
Host.Load("menu");

string command;
// The loop ends at end of input or after a quit event; either way the prefs are saved below.
while (!quit && (command = Console.ReadLine()) != null)
{
	var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0)
		continue;
	// GameObject.Find returns the first live object with that name, or null.
	var target = words.Length > 1 ? GameObject.Find(words[1]) : null;
	var other = words.Length > 2 ? GameObject.Find(words[2]) : null;
	switch (words[0])
	{
		case "click" when target != null:
			Host.Click(target);
			break;
		case "hit" when target != null && other != null:
			Host.Collide(target, other);
			break;
		// A click or hit that failed its guard above lands here, because an object was missing.
		case "click":
		case "hit":
			Console.WriteLine("no object " + string.Join(" ", words.Skip(1)));
			break;
		case "key" when words.Length > 1 && keys.ContainsKey(words[1]):
			Host.Press(keys[words[1]]);
			break;
		case "mouse" when words.Length > 1 && float.TryParse(words[1], out var x):
			Host.MouseAt(x);
			break;
		case "gui" when words.Length > 1:
			// The label is the rest of the line after the first space, so a multi-word button
			// label survives intact.
			Host.Gui(command.Substring(command.IndexOf(' ') + 1).Trim());
			break;
		// Host.Run rounds to whole 0.02 s frames; for example, "run 1" gives 50 frames.
		case "run" when words.Length > 1 && float.TryParse(words[1], out var seconds):
			Host.Run(seconds);
			break;
		case "show":
			Show();
			break;
		default:
			Console.WriteLine("unknown command: " + command);
			break;
	}
}
File.WriteAllText(prefsFile, Prefs() + "\n");

// Prefs uses an ordinal SortedDictionary, so keys are written and shown in a stable order.
static string Prefs() => string.Join(" ", Host.Prefs.Select(p => p.Key + "=" + p.Value));

static void Show()
{
	Console.WriteLine($"in {Host.Level}, timeScale {Host.Number(Time.timeScale)}");
	foreach (var gameObject in Host.Scene)
	{
		var position = gameObject.transform.position;
		var line = $"{gameObject.name} {Host.Number(position.x)} {Host.Number(position.y)} {Host.Number(position.z)}";
		var textMesh = gameObject.GetComponent<TextMesh>();
		if (textMesh != null)
			line += $" text \"{textMesh.text}\"";
		var audio = gameObject.GetComponent<AudioSource>();
		if (audio != null)
			line += " volume " + Host.Number(audio.volume);
		Console.WriteLine(line);
	}
	Console.WriteLine("prefs " + Prefs());
}
