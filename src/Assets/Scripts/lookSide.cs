using System;
using UnityEngine;

[Serializable]
public class lookSide : UnityEngine.MonoBehaviour 
{
	public virtual void Update() 
	{
		float amt = 200 * Input.GetAxis("LookSide") * Time.deltaTime;
		transform.Rotate((int) 0, amt, (int) 0);
	}
	
	public void Main() 
	{}
}
