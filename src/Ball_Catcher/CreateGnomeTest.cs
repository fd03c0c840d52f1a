/*
 * Holds four prefab slots and, whenever a level loads, passes the level number and itself to a new
 * generator object; nothing else runs here.
 */
using System;
using UnityEngine;

[Serializable]
public class CreateGnomeTest : MonoBehaviour
{
	public Transform newObject1;

	public Transform newObject2;

	public Transform newObject3;

	public Transform newObject4;

	public CompilerGenerated.OnLevelWasLoaded___generator1 OnLevelWasLoaded(int level)
	{
		return new CompilerGenerated.OnLevelWasLoaded___generator1(level, this);
	}

	public void Main()
	{
	}
}
