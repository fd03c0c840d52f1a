/*
 * Acts as a hoverable exit control: pointer entry tints its GUIText yellow, leaving restores
 * white, and a click asks the application to quit.
 */
using Boo.Lang.Runtime;
using System;

[Serializable]
public class ExitButton : UnityEngine.MonoBehaviour
{
	public void OnMouseDown()
	{
		UnityEngine.Application.Quit();
		print("QUIT");
	}

	public CompilerGenerated.Start___generator17 Start()
	{
		return new CompilerGenerated.Start___generator17();
	}

	public void OnMouseEnter()
	{
		this.guiText.material.color = UnityEngine.Color.yellow;
	}

	public void OnMouseExit()
	{
		this.guiText.material.color = UnityEngine.Color.white;
	}

	public void Main()
	{
	}
}
