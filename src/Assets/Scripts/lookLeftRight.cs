/*
 * Yaws this object about local y by the LookSide axis at 20 degrees per second. For example, axis
 * 1 with a 0.02 s frame gives 0.4 degrees.
 */
using System;
using UnityEngine;

[Serializable]
public class lookLeftRight : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		transform.Rotate(new Vector3(0, Input.GetAxis("LookSide"), 0) * 20 * Time.deltaTime);
	}
	
	public void Main() 
	{}
}
