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
			float num = transform.position.y;
			num += move;
			Vector3 position = transform.position;
			float num3 = position.y = num;
			Vector3 val2 = transform.position = position;
		}
		if (!(transform.position.y <= 9.2f) && UnityEngine.Input.GetButtonDown("BasketDown"))
		{
			float num4 = transform.position.y;
			num4 -= move;
			Vector3 position = transform.position;
			float num6 = position.y = num4;
			Vector3 val4 = transform.position = position;
		}
	}

	public void Main()
	{
	}
}
