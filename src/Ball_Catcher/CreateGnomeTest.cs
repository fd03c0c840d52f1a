using System;
using UnityEngine;

[Serializable]
public class CreateGnomeTest : MonoBehaviour
{
	public Transform newObject1;

	public Transform newObject2;

	public Transform newObject3;

	public Transform newObject4;

	public void Main()
	{
	}
}
