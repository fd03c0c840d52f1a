using System;
using UnityEngine;

[Serializable]
public class NewPlayer : MonoBehaviour
{
	public float speed = 5f;

	public int rotationSpeed = 100;

	public float gravity = 20f;

	public void Update()
	{
		float num = Input.GetAxis("Vertical");
		num *= speed;
		num = checked(num * Time.deltaTime);
		transform.Translate(0f, 0f, num);
		float num2 = transform.position.y;
		num2 -= gravity * Time.deltaTime;
		Vector3 position = transform.position;
		float num4 = position.y = num2;
		Vector3 val2 = transform.position = position;
		num = Input.GetAxis("Horizontal");
		num *= rotationSpeed;
		num = checked(num * Time.deltaTime);
		transform.Rotate(0f, num, 0f);
	}

	public void Main()
	{
	}
}
