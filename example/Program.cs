// Does the Unity engine's part for the four scripts: builds their scene, sends Start, then runs one
// frame (Update to every object) after each command read from standard input, and prints the names
// of the active objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

var objects = new List<GameObject>();
GameObject Make(string name)
{
	var made = new GameObject(name);
	objects.Add(made);
	return made;
}
// Unity fills a script's fields from the scene; here each field gets the object of its own name.
void Fill(object script)
{
	foreach (var field in script.GetType().GetFields()) if (field.GetValue(script) == null) field.SetValue(script, objects.Find(o => o.name == field.Name) ?? Make(field.Name));
}

var main = Make("CameraMain");
var home = main.AddComponent<GuiHome>();
var cells = new GameObject[5];
for (int n = 1; n <= 4; n++)
{
	cells[n] = Make("Cell" + n);
	var mouse = cells[n].AddComponent<CellMouseEvent>();
	mouse.CameraMain = main;
	mouse.CameraCell = Make("CameraCell_" + n);
	mouse.CellOver = Make("Highlight" + n);
	typeof(GuiHome).GetField("CellOver" + n).SetValue(home, cells[n]);
}
for (int n = 1; n <= 2; n++) Make("workingRange_cell" + n).children.Add(Make("workingRange_cell" + n + "_part"));
Fill(home);
var welding = cells[3].AddComponent<cell3>();
welding.cell = cells[3];
Fill(welding);
var palletizing = cells[4].AddComponent<cell4>();
palletizing.cell = cells[4];
Fill(palletizing);

bool quit = false;
Application.quitting += () => quit = true;
var mouseMessages = new Dictionary<string, string> { { "over", "OnMouseOver" }, { "exit", "OnMouseExit" }, { "click", "OnMouseDown" } };
void Show()
{
	Console.WriteLine(string.Join(" ", objects.FindAll(o => o.active).ConvertAll(o => o.name)));
}

foreach (var o in objects) o.SendMessage("Start");
Show();
string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ');
	if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
	{
		cells[3].animation["anim"].time += seconds;
		cells[4].animation["Take 001"].time += seconds;
	}
	else if (words.Length == 2 && mouseMessages.TryGetValue(words[0], out string message) && int.TryParse(words[1], NumberStyles.None, CultureInfo.InvariantCulture, out int n) && n >= 1 && n <= 4)
		cells[n].SendMessage(message);
	else if (line == "esc")
		Input.keysHeld.Add(KeyCode.Escape);
	else
	{
		Console.WriteLine("unknown command: " + line);
		continue;
	}
	foreach (var o in objects) o.SendMessage("Update");
	Input.keysHeld.Clear();
	if (quit)
	{
		Console.WriteLine("quit");
		return;
	}
	Show();
}
