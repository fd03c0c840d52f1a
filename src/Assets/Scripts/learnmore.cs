/*
 * Acts as a GUI button. Hovering shows someTexture and leaving restores someTexture1. A click
 * opens a fixed web address through Application.OpenURL.
 */
using System;
using UnityEngine;

[Serializable]
public class learnmore : UnityEngine.MonoBehaviour 
{
	public Texture2D someTexture;
	public Texture2D someTexture1;
	
	public virtual void OnMouseOver() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(guiElement, "texture", someTexture);
	}
	
	public virtual void OnMouseExit() 
	{
		Boo.Lang.Runtime.RuntimeServices.SetProperty(guiElement, "texture", someTexture1);
	}
	
	public virtual void OnMouseDown() 
	{
		Application.OpenURL("http://www.studio.example/");
	}
	
	public void Main() 
	{}
}
