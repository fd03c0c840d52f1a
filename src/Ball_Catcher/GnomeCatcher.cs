/*
 * Moves a rigidbody on a repeating schedule of pushes and counts it as caught when it touches an
 * object named CatchCube. FixedUpdate advances a tick counter that cycles from 0 to 600. During
 * tick windows scaled by timeinc it pushes along one axis, and above height 10 it adds a downward
 * pull. OnTriggerEnter plays another object's sound, destroys this object and adds one to gnome on
 * both the GnomeCount and GnomeCount1 objects.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class GnomeCatcher : MonoBehaviour
{
	public int time = 1;

	public float gforce = 3f;

	public bool spin = false;

	public int timeinc = 2;

	public AudioClip SoundOne;

	public AudioClip SoundTwo;

	public AudioClip SoundThree;

	public AudioClip SoundFour;

	public int AudioIndex = UnityEngine.Random.Range(1, 5);

	public GameObject other;

	public void FixedUpdate()
	{
		// time starts at 1 and is bumped before any test, so the first step sees 2; reaching 601
		// resets it to 0, giving a 601-step cycle.
		time = checked(time + 1);
		if (time == 601)
		{
			time = 0;
		}
		if (RuntimeServices.EqualityOperator(spin, true))
		{
			transform.Rotate(0f, 60f * Time.deltaTime, 0f);
		}
		// Adds a constant pull of 1 downward on every step while the object is at or above y 10.
		if (!(transform.position.y < 10f))
		{
			rigidbody.AddForce(0f, -1f, 0f);
		}
		// With timeinc 2 this pushes along +z while time is 0 to 50; the next window pushes up
		// from 200 to 250.
		if (!(time > checked(25 * timeinc)))
		{
			rigidbody.AddForce(0f, 0f, gforce);
		}
		if (checked(!(time < 100 * timeinc) && !(time > 125 * timeinc)))
		{
			rigidbody.AddForce(0f, gforce, 0f);
		}
		if (checked(!(time < 200 * timeinc) && !(time > 225 * timeinc)))
		{
			rigidbody.AddForce(gforce, 0f, 0f);
		}
		if (checked(!(time < 300 * timeinc) && !(time > 325 * timeinc)))
		{
			rigidbody.AddForce(0f, gforce * -1f, 0f);
		}
		if (checked(!(time < 400 * timeinc) && !(time > 425 * timeinc)))
		{
			rigidbody.AddForce(gforce * -1f, 0f, 0f);
		}
		if (checked(!(time < 500 * timeinc) && !(time > 525 * timeinc)))
		{
			rigidbody.AddForce(0f, 0f, gforce * -1f);
		}
	}

	public CompilerGenerated.OnCollisionEnter___generator4 OnCollisionEnter(object @object)
	{
		return new CompilerGenerated.OnCollisionEnter___generator4(@object, this);
	}

	public CompilerGenerated.SpinOff___generator5 SpinOff()
	{
		return new CompilerGenerated.SpinOff___generator5(this);
	}

	public void OnTriggerEnter(object @object)
	{
		// Both counters are looked up by root path on every trigger contact, before the name test;
		// if either is missing, its GetComponent call below throws.
		GameObject count1 = GameObject.Find("/GnomeCount");
		GameObject count2 = GameObject.Find("/GnomeCount1");
		if (RuntimeServices.EqualityOperator(RuntimeServices.GetProperty(RuntimeServices.GetProperty(@object, "transform"), "name"), "CatchCube"))
		{
			print("Caught a Gnome!");
			other.audio.Play();
			Destroy(gameObject);
			// gnome is read, incremented and written back by name at run time, so renaming it in
			// either counter class breaks the count without a build error.
			RuntimeServices.SetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.GetProperty(count1.GetComponent(typeof(GnomeCount)), "gnome"), 1));
			RuntimeServices.SetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.GetProperty(count2.GetComponent(typeof(GnomeCount1)), "gnome"), 1));
		}
	}

	public void Main()
	{
	}
}
