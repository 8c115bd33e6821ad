// Plays the Unity engine's part: the scene's Inspector values, Start, then one OnGUI pass
// per argument with that label pressed, printing the gear now hidden.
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
character.animationObject.animation.clips["MMA1"] = new AnimationState { length = 1.5f };
character.animationObject2.animation.clips["GetHit"] = new AnimationState { length = 0.8f };
character.SendMessage("Start");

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
