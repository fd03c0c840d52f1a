using System;
using UnityEngine;

[Serializable]
public class lookUpDown : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		transform.Rotate(new Vector3(Input.GetAxis("LookUp"), (int) 0, (int) 0) * 20 * Time.deltaTime);
	}
	
	public void Main() 
	{}
}
