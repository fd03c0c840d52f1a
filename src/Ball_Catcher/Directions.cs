/*
 * Acts as a click-to-start object. Start hides three objects and disables MouseLookJava on a
 * fourth. Clicking this object removes it, shows the three again, re-enables mouse look and sets
 * cLock to 0 on a GnomeCount, which makes that component lock the cursor.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Directions : MonoBehaviour
{
	public Transform other;

	public Transform other2;

	public Transform other3;

	public Transform other4;

	public Transform other5;

	public void Start()
	{
		other.active = false;
		other2.active = false;
		other3.active = false;
		RuntimeServices.SetProperty(other4.GetComponent(typeof(MouseLookJava)), "enabled", false);
	}

	public void OnMouseDown()
	{
		// Destroy takes effect at the end of the frame, so the lines below still run.
		Destroy(gameObject);
		other.active = true;
		other2.active = true;
		other3.active = true;
		RuntimeServices.SetProperty(other4.GetComponent(typeof(MouseLookJava)), "enabled", true);
		// The field is set by name at run time, so renaming cLock in GnomeCount breaks this
		// without a build error.
		RuntimeServices.SetProperty(other5.GetComponent(typeof(GnomeCount)), "cLock", 0);
	}

	public void Main()
	{
	}
}
