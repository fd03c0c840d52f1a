/*
 * Moves on to Scene1 either through clicks or through the timed Start routine. The first click
 * hides LandeLix, sets blackscreen's fade to out, shows the cursor and sets gotolevel. Update then
 * raises loadlevel on a later frame, so only a following click activates other and loads Scene1.
 */
using System;
using UnityEngine;

[Serializable]
public class loadscene1 : UnityEngine.MonoBehaviour 
{
	public Transform other;
	public GameObject blackscreen;
	public GameObject LandeLix;
	public bool gotolevel;
	public bool loadlevel;
	
	public loadscene1() 
	{
		___initializer();
	}
	
	public virtual CompilerGenerated.Start___generator16 Start() 
	{
		return new CompilerGenerated.Start___generator16(this);
	}
	
	public virtual void OnMouseDown() 
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gotolevel, false)) 
		{
			LandeLix.active = false;
			Boo.Lang.Runtime.RuntimeServices.SetProperty(blackscreen.GetComponent(typeof(fadetoblack)), "fadein", false);
			gotolevel = true;
			Screen.showCursor = true;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(loadlevel, true)) 
		{
			other.active = true;
			Application.LoadLevel("Scene1");
		}
	}
	
	public virtual void Update() 
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(gotolevel, true)) 
		{
			loadlevel = true;
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		gotolevel = false;
		loadlevel = false;
	}
}
