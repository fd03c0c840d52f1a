/*
 * Fades the alpha of this object's GUI element after waiting initialDelay seconds, 5 by default.
 * When fadein is true, alpha rises toward 0.5; otherwise it falls toward 0. In both cases timeLeft
 * counts down from fadeDuration and is reset whenever the goal is reached. Other scripts flip
 * fadein to change direction.
 */
using System;
using UnityEngine;

[Serializable]
public class fadetoblack : UnityEngine.MonoBehaviour 
{
	public bool fadein;
	public float fadeDuration;
	public float initialDelay;
	private float timeLeft;
	
	public fadetoblack() 
	{
		___initializer();
	}
	
	public virtual void Awake() 
	{
		// Copying here means a fadeDuration set on the component replaces the 0.5 given in the
		// initializer.
		timeLeft = fadeDuration;
	}
	
	public virtual void Update() 
	{
		if (initialDelay > 0) 
		{
			initialDelay -= Time.deltaTime;
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(fadein, true)) 
		{
			fade(true);
		}
		else 
		{
			fade(false);
		}
	}
	
	public virtual void fade(bool direction) 
	{
		object temp = null;
		if (direction) 
		{
			// Alpha becomes 0.5 − (timeLeft/fadeDuration)/2. With duration 0.5, this gives 0 at
			// the start, 0.25 when timeLeft is 0.25, and 0.5 once it reaches 0.
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color"), "a"), 0.5F))) 
			{
				timeLeft -= Time.deltaTime;
				temp = timeLeft / fadeDuration;
				{
					object _ = Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color");
					Boo.Lang.Runtime.RuntimeServices.SetProperty(_, "a", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", 0.5F, Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", temp, 2)));
					// color is a value type, so the edited copy must be written back to
					// guiElement.color, or the alpha change is lost.
					UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(guiElement, "color", _) });
				}
			}
			else 
			{
				timeLeft = fadeDuration;
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.ToBool(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_GreaterThan", Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color"), "a"), 0))) 
		{
			timeLeft -= Time.deltaTime;
			temp = timeLeft / fadeDuration;
			{
				object _ = Boo.Lang.Runtime.RuntimeServices.GetProperty(guiElement, "color");
				Boo.Lang.Runtime.RuntimeServices.SetProperty(_, "a", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", temp, 2));
				UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(guiElement, "color", _) });
			}
		}
		else 
		{
			// Resetting here gives the next fade, in either direction, a full fadeDuration.
			timeLeft = fadeDuration;
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		timeLeft = 0.5F;
		fadein = false;
		fadeDuration = 0.5F;
		initialDelay = 5;
	}
}
