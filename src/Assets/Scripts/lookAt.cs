/*
 * Turns this object every frame so its forward axis points at target.
 */
using System;
using UnityEngine;

[Serializable]
public class lookAt : UnityEngine.MonoBehaviour 
{
	public Transform target;
	
	public virtual void Update() 
	{
		transform.LookAt(target);
	}
	
	public void Main() 
	{}
}
