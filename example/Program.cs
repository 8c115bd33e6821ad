// Plays the Unity engine's part: fills the Inspector's values as the scene would, then runs one
// OnGUI pass for each argument with that button label pressed, and prints the gear now hidden.
using System;
using UnityEngine;

CustomCharacter character = new CustomCharacter();
foreach (var field in typeof(CustomCharacter).GetFields())
{
	if (field.FieldType == typeof(GameObject))
	{
		field.SetValue(character, new GameObject());
	}
}
character.buttons = new string[] { "Hands", "Body", "Belt", "Thighs", "Knees" };

foreach (string label in args)
{
	GUI.pressed = label;
	character.SendMessage("OnGUI");
	string line = label + ":";
	foreach (var field in typeof(CustomCharacter).GetFields())
	{
		if (field.GetValue(character) is GameObject piece && !piece.active)
		{
			line += " " + field.Name;
		}
	}
	Console.WriteLine(line);
}
