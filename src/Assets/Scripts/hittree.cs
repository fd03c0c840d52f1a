/*
 * Plays other's audio when something hits this object at a relative speed above 4. For example,
 * (0,0,5) qualifies and (0,0,3) does not.
 */
using System;
using UnityEngine;

[Serializable]
public class hittree : UnityEngine.MonoBehaviour 
{
	public GameObject other;
	
	public virtual void OnCollisionEnter(Collision collision) 
	{
		if (collision.relativeVelocity.magnitude > 4) 
		{
			other.audio.Play();
		}
	}
	
	public void Main() 
	{}
}
