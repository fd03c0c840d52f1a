/*
 * Counts Update calls from 1 and plays the attached animation once, on the sixth call, when
 * anitime reaches 7.
 */
using System;
using UnityEngine;

[Serializable]
public class playanimation : UnityEngine.MonoBehaviour 
{
	public int anitime;
	
	public playanimation() 
	{
		___initializer();
	}
	
	public virtual void Update() 
	{
		anitime = checked(anitime + 1);
		if (anitime == 7) 
		{
			animation.Play();
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		anitime = 1;
	}
}
