/*
 * Moves a gnome's rigidbody through a repeating schedule of pushes and turns a catch into a point.
 * FixedUpdate counts time up and pushes with gforce along a different axis in each of six windows.
 * While spin is set, the gnome also turns at −80 degrees per second about y. OnCollisionEnter and
 * SpinOff hand back generator objects built on this component. A trigger contact with CatchCube
 * destroys the gnome and adds one to the gnome field on both counter objects.
 */
using System;
using UnityEngine;

[Serializable]
public class GnomeCatcherThree : UnityEngine.MonoBehaviour 
{
	public int time;
	public float gforce;
	public bool spin;
	public int timeinc;
	public AudioClip SoundClip1;
	public AudioClip SoundClip2;
	public AudioClip SoundClip3;
	public AudioClip SoundClip4;
	public int AudioIndex;
	public GameObject other;
	
	public GnomeCatcherThree() 
	{
		___initializer();
	}
	
	public virtual void FixedUpdate() 
	{
		time = checked(time + 1);
		// With timeinc 2 the cycle wraps when time reaches 1202. The equality test means a time
		// already above 601*timeinc keeps rising.
		if (time == checked(601 * timeinc)) 
		{
			time = 0;
		}
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(spin, true)) 
		{
			transform.Rotate(0, -80 * Time.deltaTime, 0);
		}
		// At y 10 or above, a constant downward force of 1 is added on every step.
		if (!(transform.position.y < 10.0F)) 
		{
			rigidbody.AddForce(0, -1, 0);
		}
		// With timeinc 2, time 0 to 50 pushes −x, 200–250 pushes +y, 400–450 +z, 600–650 +x,
		// 800–850 −z and 1000–1050 −y, with both ends included.
		if (!(time > checked(25 * timeinc))) 
		{
			rigidbody.AddForce(gforce * -1, 0, 0);
		}
		if (checked(!(time < 100 * timeinc) && !(time > 125 * timeinc))) 
		{
			rigidbody.AddForce(0, gforce, 0);
		}
		if (checked(!(time < 200 * timeinc) && !(time > 225 * timeinc))) 
		{
			rigidbody.AddForce(0, 0, gforce);
		}
		if (checked(!(time < 300 * timeinc) && !(time > 325 * timeinc))) 
		{
			rigidbody.AddForce(gforce, 0, 0);
		}
		if (checked(!(time < 400 * timeinc) && !(time > 425 * timeinc))) 
		{
			rigidbody.AddForce(0, 0, gforce * -1);
		}
		if (checked(!(time < 500 * timeinc) && !(time > 525 * timeinc))) 
		{
			rigidbody.AddForce(0, gforce * -1, 0);
		}
	}
	
	public virtual CompilerGenerated.OnCollisionEnter___generator12 OnCollisionEnter(object @object) 
	{
		return new CompilerGenerated.OnCollisionEnter___generator12(@object, this);
	}
	
	public virtual CompilerGenerated.SpinOff___generator13 SpinOff() 
	{
		return new CompilerGenerated.SpinOff___generator13(this);
	}
	
	public virtual void OnTriggerEnter(object @object) 
	{
		GameObject count1 = GameObject.Find("/GnomeCount");
		GameObject count2 = GameObject.Find("/GnomeCount1");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Boo.Lang.Runtime.RuntimeServices.GetProperty(Boo.Lang.Runtime.RuntimeServices.GetProperty(@object, "transform"), "name"), "CatchCube")) 
		{
			print("Caught a Gnome!");
			other.audio.Play();
			UnityEngine.Object.Destroy(gameObject);
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome"), 1));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", Boo.Lang.Runtime.RuntimeServices.GetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome"), 1));
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		time = 1;
		gforce = 3.0F;
		spin = false;
		timeinc = 2;
		// Random.Range with int bounds excludes the top, so AudioIndex is 1 to 4.
		AudioIndex = UnityEngine.Random.Range(1, 5);
	}
}
