/*
 * Counts Update calls from 1 and plays the attached animation once, on the ninth call, when
 * anitime reaches 10.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayAnimationAt10 : UnityEngine.MonoBehaviour 
{
	public int anitime;
	
	public PlayAnimationAt10() 
	{
		___initializer();
	}
	
	public virtual void Update() 
	{
		anitime = checked(anitime + 1);
		if (anitime == 10) 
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
