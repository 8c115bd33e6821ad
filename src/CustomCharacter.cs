/*
 * Drives a character-customization demo with two parts. At start it schedules an animation
 * sequence on each of two animated objects. On every GUI pass it draws a scrollable column of
 * buttons, and a click toggles the active state of one group of body-part objects. OnGUI resets
 * selection each pass, so a toggle happens only on the pass where a button reports a click. Each
 * coroutine cross-fades to its clip, waits the clip's length, then fades to an idle clip.
 */
using UnityEngine;
using System.Collections;

public class CustomCharacter : MonoBehaviour {
	public GameObject CameraRotate;
	public GameObject animationObject;
	public GameObject animationObject2;

	// Initialize Zambie Settings
	public GameObject HandR;
	public GameObject HandL;
	public GameObject Body;
	public GameObject Belt;
	public GameObject Thigh1;
	public GameObject Thigh2;
	public GameObject Knee1;
	public GameObject Knee2;
	public GameObject Knee3;
	public GameObject Knee4;

	/// <summary>
	/// begin is the scroll view's top-left corner; size is each button's width and height.
	/// </summary>
	public Vector2 begin, size;
	public string[] buttons;
	public int selection;
	
	/// <summary>
	/// show is how many buttons fit in the visible area; offset is the gap between buttons.
	/// </summary>
	public int show = 3;
	public float offset = 5;
	
	private Vector2 view = Vector2.zero;
	
	void Start ()
	{
		StartCoroutine(PlayActionMMA1(0, "MMA1"));
		StartCoroutine(PlayActionGetHit(0.5f, "GetHit"));
	}

	void  OnGUI ()
	{
		selection = -1;
		
		// Viewport height fits show rows plus 50, and content height covers every button plus 60.
		// For example, size.y=30, offset=5 and show=3 give a viewport 155 tall.
		view = GUI.BeginScrollView(new Rect(begin.x,begin.y,size.x+offset +20,(size.y+offset)*show+50), view, new Rect(0, 0,size.x+offset,(size.y+offset)*buttons.Length + 60), false, true);
		// Button i sits at y=(size.y+offset)*i, so with the values above button 2 is at 70.
		for (int i = 0; i < buttons.Length; i++) if (GUI.Button(new Rect(0,(size.y+offset)*i,size.x,size.y),buttons[i]))selection=i;
		GUI.EndScrollView();
		switch (selection) 
		{
		// Each object in a group is flipped on its own, so a group whose members start in
		// different states stays mismatched.
		case 0:
			if(HandR.active)
			{
				HandR.SetActive(false);
			}
			else
			{
				HandR.SetActive(true);
			}
			if(HandL.active)
			{
				HandL.SetActive(false);
			}
			else
			{
				HandL.SetActive(true);
			}
			break;
	
		case 1:
			if(Body.active)
			{
				Body.SetActive(false);
			}
			else
			{
				Body.SetActive(true);
			}
			break;
				
		case 2:
			if(Belt.active)
			{
				Belt.SetActive(false);
			}
			else
			{
				Belt.SetActive(true);
			}
			break;

		case 3:
			if(Thigh1.active)
			{
				Thigh1.SetActive(false);
			}
			else
			{
				Thigh1.SetActive(true);
			}
			if(Thigh2.active)
			{
				Thigh2.SetActive(false);
			}
			else
			{
				Thigh2.SetActive(true);
			}
			break;
			
		case 4:
			if(Knee1.active)
			{
				Knee1.SetActive(false);
			}
			else
			{
				Knee1.SetActive(true);
			}
			if(Knee2.active)
			{
				Knee2.SetActive(false);
			}
			else
			{
				Knee2.SetActive(true);
			}
			if(Knee3.active)
			{
				Knee3.SetActive(false);
			}
			else
			{
				Knee3.SetActive(true);
			}
			if(Knee4.active)
			{
				Knee4.SetActive(false);
			}
			else
			{
				Knee4.SetActive(true);
			}
			break;
				
		// This case is reached only if buttons has at least 11 entries.
		case 10:
			Debug.Log("select 1");
			break;
		default:
		break;
		}
	}

	IEnumerator PlayActionGetHit(float inputTime, string animationName) 
	{
		yield return new WaitForSeconds(inputTime);
		animationObject2.animation.CrossFade (animationName);
		// The wait lasts the clip's length in seconds, so the idle fade begins as the clip
		// finishes.
		yield return new WaitForSeconds(animationObject2.animation [animationName].length);
		animationObject2.animation.CrossFade ("Idle2",0.5f);
	}

	IEnumerator PlayActionMMA1(float inputTime, string animationName) 
	{
		yield return new WaitForSeconds 
			(inputTime);
		animationObject.animation.CrossFade (animationName);
		yield return new WaitForSeconds(animationObject.animation [animationName].length);
		animationObject.animation.CrossFade ("Idle1");
	}
}
