/*
 * Start turns off the MouseLookJava on this object. Update turns it back on every frame once
 * gameon is true, so mouse look stays off until something sets gameon.
 */
using System;
using UnityEngine;

[Serializable]
public class enablecamera : UnityEngine.MonoBehaviour 
{
	public bool gameon;
	
	public enablecamera() 
	{
		___initializer();
	}
	
	public virtual void Start() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GetComponent(typeof(MouseLookJava)), "enabled", false);
	}
	
	public virtual void Update() 
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gameon, true)) 
		{
			Boo.Lang.Runtime.RuntimeServices.SetProperty(GetComponent(typeof(MouseLookJava)), "enabled", true);
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		gameon = false;
	}
}
