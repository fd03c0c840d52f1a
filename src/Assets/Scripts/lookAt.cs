using System;
using UnityEngine;

[Serializable]
public partial class lookAt : UnityEngine.MonoBehaviour 
{
	public Transform target;
	
	public virtual void Update() 
	{
		transform.LookAt(target);
	}
	
	public void Main() 
	{}
}
