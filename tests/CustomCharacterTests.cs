using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so the tests that swap Console's output and GUI.pressed never run at once.
public class CustomCharacterTests
{
	// Fills the Inspector's values as example/Program.cs does.
	static CustomCharacter Scene()
	{
		CustomCharacter character = new CustomCharacter();
		foreach (var field in typeof(CustomCharacter).GetFields())
		{
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(character, new GameObject());
			}
		}
		character.buttons = new string[] { "Hands", "Body", "Belt", "Thighs", "Knees", "5", "6", "7", "8", "9", "10" };
		return character;
	}

	static string Output(Action action)
	{
		TextWriter previous = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		action();
		Console.SetOut(previous);
		return output.ToString();
	}

	[Fact]
	public void GearMenuFlipsEachPieceOnItsOwnState()
	{
		CustomCharacter character = Scene();
		character.HandR.SetActive(false);
		// With HandR off, pressing Hands must turn HandR on and HandL off: each piece flips from
		// its own state.
		GUI.pressed = "Hands";
		character.SendMessage("OnGUI");
		Assert.True(character.HandR.active);
		Assert.False(character.HandL.active);

		GUI.pressed = null;
		character.SendMessage("OnGUI");
		Assert.Equal(-1, character.selection);
		Assert.True(character.HandR.active);
		Assert.False(character.HandL.active);

		GUI.pressed = "10";
		Assert.Equal("select 1", Output(() => character.SendMessage("OnGUI")).Trim());
	}

	[Fact]
	public void StartPlaysEachActionThenFadesToIdle()
	{
		CustomCharacter character = Scene();
		character.animationObject.animation.clips["MMA1"] = new AnimationState();
		character.animationObject2.animation.clips["GetHit"] = new AnimationState();
		Assert.Equal("CrossFade MMA1 0.3\nCrossFade Idle1 0.3\nCrossFade GetHit 0.3\nCrossFade Idle2 0.5\n", Output(() => character.SendMessage("Start")));
	}

	[Fact]
	public void StartFailsAtAClipTheAnimationDoesNotHold()
	{
		// Scene adds no clips, so the Animation indexer yields null; reflection's Invoke wraps the
		// error in a TargetInvocationException.
		Exception error = Assert.Throws<TargetInvocationException>(() => Scene().SendMessage("Start"));
		Assert.IsType<NullReferenceException>(error.InnerException);
	}
}
