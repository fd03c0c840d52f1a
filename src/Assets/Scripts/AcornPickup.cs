/*
 * Counts Update calls from zero and, once more than ten have passed, turns a trigger contact with
 * the object named Player into a pickup: it prints a message, plays other's audio, destroys this
 * acorn and adds one to aCount on the acornthrow component at a fixed scene path.
 */
using System;
using UnityEngine;

[Serializable]
public class AcornPickup : UnityEngine.MonoBehaviour 
{
	public GameObject other;
	public int timecount;
	
	public AcornPickup() 
	{
		___initializer();
	}
	
	public virtual void Update() 
	{
		timecount = checked(timecount + 1);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject myobject = GameObject.Find("/Player/cameraBox/Main Camera/AcornThrow");
		// Contacts during the first ten Update calls are ignored, and so is anything not named
		// Player.
		if (timecount > 10 && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "Player")) 
		{
			print("Got Acorn!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(myobject.GetComponent(typeof(acornthrow)), "aCount", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(myobject.GetComponent(typeof(acornthrow)), "aCount"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		timecount = 0;
	}
}
