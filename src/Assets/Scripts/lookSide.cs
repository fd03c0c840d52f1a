/*
 * Yaws this object by the LookSide axis at 200 degrees per second. For example, axis 0.5 with a
 * 0.02 s frame gives 2 degrees.
 */
using System;
using UnityEngine;

[Serializable]
public class lookSide : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		float amt = 200 * Input.GetAxis("LookSide") * Time.deltaTime;
		transform.Rotate(0, amt, 0);
	}
	
	public void Main() 
	{}
}
