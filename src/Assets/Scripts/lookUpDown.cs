/*
 * Pitches this object about local x by the LookUp axis at 20 degrees per second, scaled by the
 * frame time.
 */
using System;
using UnityEngine;

[Serializable]
public class lookUpDown : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		transform.Rotate(new Vector3(Input.GetAxis("LookUp"), 0, 0) * 20 * Time.deltaTime);
	}
	
	public void Main() 
	{}
}
