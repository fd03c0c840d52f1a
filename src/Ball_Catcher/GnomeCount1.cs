using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GnomeCount1 : MonoBehaviour
{
	public int gnome = 0;

	public bool show = false;

	public void OnLevelWasLoaded(int level)
	{
		if (level == 1)
		{
			show = false;
		}
		if (level == 0)
		{
			Destroy(gameObject);
		}
	}

	public void Update()
	{
		// White text, the same display rules as GnomeCount, without cursor handling or scene
		// change.
		guiText.material.color = Color.white;
		if (RuntimeServices.EqualityOperator(show, false))
		{
			guiText.text = "";
		}
		if (RuntimeServices.EqualityOperator(show, true))
		{
			guiText.text = gnome.ToString();
		}
		// Reveals the total once 12 are caught, and keeps it shown.
		if (gnome == 12)
		{
			show = true;
		}
	}

	public CompilerGenerated.Start___generator3 Start()
	{
		return new CompilerGenerated.Start___generator3(this);
	}

	public void Main()
	{
	}
}
