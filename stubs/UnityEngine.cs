// A plain stand-in for the Unity engine, which no registry serves and which is not rebuilt:
// only the members this project calls. Nothing is drawn or laid out, and coroutines run to
// their end at once, without timing their waits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Calls the named method of the script, private ones too, as the engine calls OnGUI and Start.
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class GameObject
	{
		public bool active = true;
		public Animation animation = new Animation();

		public void SetActive(bool value)
		{
			active = value;
		}
	}

	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero = new Vector2();
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public static class GUI
	{
		// The label of the button clicked in this pass; null when nothing is clicked.
		public static string pressed;

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
		{
			return scrollPosition;
		}

		public static bool Button(Rect position, string text)
		{
			return text == pressed;
		}

		public static void EndScrollView()
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public class AnimationState
	{
		public float length;
	}

	public class Animation
	{
		// The clips by name, which the scene fills.
		public Dictionary<string, AnimationState> clips = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get { return clips.GetValueOrDefault(name); }
		}

		// 0.3 s is the engine's documented default fade.
		public void CrossFade(string animation, float fadeLength = 0.3f)
		{
			Debug.Log("CrossFade " + animation + " " + fadeLength.ToString(CultureInfo.InvariantCulture));
		}
	}
}
