/*
 * Nudges this object's height by a fixed step on each press of BasketUp or BasketDown, holding it
 * roughly between 9.2 and 13.4.
 */
using System;
using UnityEngine;

[Serializable]
public class BasketLift : MonoBehaviour
{
	public float move = 0.2f;

	public void Update()
	{
		if (!(transform.position.y >= 13.4f) && UnityEngine.Input.GetButtonDown("BasketUp"))
		{
			// The limit is checked before the step, so from y 13.3 one press lands at 13.5 and
			// further up presses are then ignored.
			float y = transform.position.y;
			y += move;
			// Vector3 is a struct, so the position is copied, edited and assigned back to take
			// effect.
			Vector3 position = transform.position;
			position.y = y;
			transform.position = position;
		}
		if (!(transform.position.y <= 9.2f) && UnityEngine.Input.GetButtonDown("BasketDown"))
		{
			float y = transform.position.y;
			y -= move;
			Vector3 position = transform.position;
			position.y = y;
			transform.position = position;
		}
	}

	public void Main()
	{
	}
}
