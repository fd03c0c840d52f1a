using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GnomeCount : MonoBehaviour
{
	public int gnome = 0;

	public bool show = false;

	public int cLock = 0;

	public AudioClip ClipOne;

	public AudioClip ClipTwo;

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
		// cLock 0 locks the cursor and 1 frees it. A press from 1 gives 2, which resets to 0 the
		// next frame, and locking resumes the frame after.
		if (cLock == 0)
		{
			Screen.lockCursor = true;
		}
		if (cLock == 1)
		{
			Screen.lockCursor = false;
		}
		if (cLock == 2)
		{
			cLock = 0;
		}
		if (UnityEngine.Input.GetButtonDown("Cursor Lock"))
		{
			cLock = checked(cLock + 1);
		}
		guiText.material.color = Color.black;
		if (RuntimeServices.EqualityOperator(show, false))
		{
			guiText.text = "";
		}
		if (RuntimeServices.EqualityOperator(show, true))
		{
			guiText.text = gnome.ToString();
		}
		// Twelve catches load PlayAgain and reveal the count. Only level 1 hides it again.
		if (gnome == 12)
		{
			Application.LoadLevel("PlayAgain");
			show = true;
		}
	}

	public CompilerGenerated.Start___generator2 Start()
	{
		return new CompilerGenerated.Start___generator2(this);
	}

	public void Main()
	{
	}
}
