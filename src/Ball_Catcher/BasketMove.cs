/*
 * Steps this object up or down by move on each BasketUp or BasketDown press, keeping it near 7.6
 * to 12, and plays its attached audio on every accepted step.
 */
using System;
using UnityEngine;

[Serializable]
public class BasketMove : MonoBehaviour
{
	public float move = 0.2f;

	public void Update()
	{
		// The bound is tested before moving, so from y 11.9 a press reaches 12.1 and later up
		// presses do nothing.
		if (!(transform.position.y >= 12f) && UnityEngine.Input.GetButtonDown("BasketUp"))
		{
			float y = transform.position.y;
			y += move;
			Vector3 position = transform.position;
			position.y = y;
			transform.position = position;
			audio.Play();
		}
		if (!(transform.position.y <= 7.6f) && UnityEngine.Input.GetButtonDown("BasketDown"))
		{
			float y = transform.position.y;
			y -= move;
			Vector3 position = transform.position;
			position.y = y;
			transform.position = position;
			audio.Play();
		}
	}

	public void Main()
	{
	}
}
