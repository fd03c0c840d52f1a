/*
 * Swaps the GUI element's texture on hover and, on click, either loads the learnmore scene or
 * opens a web page, depending on webplayer.
 */
using Boo.Lang.Runtime;
using System;

[Serializable]
public class quit : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D someTexture;
	public UnityEngine.Texture2D someTexture1;
	public bool webplayer;

	public quit()
	{
		this.___initializer();
	}

	public void OnMouseOver()
	{
		RuntimeServices.SetProperty(this.guiElement, "texture", this.someTexture);
	}

	public void OnMouseExit()
	{
		RuntimeServices.SetProperty(this.guiElement, "texture", this.someTexture1);
	}

	public void OnMouseDown()
	{
		// Both checks test the same bool, so each click takes exactly one branch; webplayer starts
		// as false.
		if (RuntimeServices.EqualityOperator(this.webplayer, false))
		{
			UnityEngine.Application.LoadLevel("learnmore");
		}
		if (RuntimeServices.EqualityOperator(this.webplayer, true))
		{
			UnityEngine.Application.OpenURL("http://www.gamestudio.example/");
		}
	}

	public void Main()
	{
	}

	internal void ___initializer()
	{
		this.webplayer = false;
	}
}
