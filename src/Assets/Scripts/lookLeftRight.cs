using System;
using UnityEngine;

[Serializable]
public class lookLeftRight : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		transform.Rotate(new Vector3((int) 0, Input.GetAxis("LookSide"), (int) 0) * 20 * Time.deltaTime);
	}
	
	public void Main() 
	{}
}
