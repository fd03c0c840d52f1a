/*
 * Each Fire1 press while aCount is above zero fires one acorn. It spawns a copy of the acorn
 * rigidbody here with a random rotation and sends it along local z at speed. It then excludes the
 * acorn from colliding with the root's collider, plays this audio, and spends one of the 12
 * starting acorns.
 */
using System;
using UnityEngine;

[Serializable]
public class acornthrow : UnityEngine.MonoBehaviour 
{
	public Rigidbody acorn;
	public int speed;
	public int aCount;
	
	public acornthrow() 
	{
		___initializer();
	}
	
	public virtual void Update() 
	{
		if (aCount > 0 && UnityEngine.Input.GetButtonDown("Fire1")) 
		{
			Rigidbody shot = (Rigidbody) Instantiate(acorn, transform.position, UnityEngine.Random.rotation);
			shot.velocity = transform.TransformDirection(new Vector3(0, 0, speed));
			UnityEngine.Physics.IgnoreCollision(shot.collider, transform.root.collider);
			audio.Play();
			aCount = checked(aCount - 1);
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		speed = 20;
		aCount = 12;
	}
}
