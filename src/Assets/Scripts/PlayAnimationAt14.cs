/*
 * Counts Update calls from 1 and plays the attached animation once, on the thirteenth call, when
 * anitime reaches 14.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayAnimationAt14 : UnityEngine.MonoBehaviour 
{
	public int anitime;
	
	public PlayAnimationAt14() 
	{
		___initializer();
	}
	
	public virtual void Update() 
	{
		anitime = checked(anitime + 1);
		if (anitime == 14) 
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
