/*
 * Moves this object directly from input each frame, with no collision. The vertical axis moves it
 * along its local z, the horizontal axis turns it about y, and y drops at a fixed rate. With speed
 * 5, a full axis and a frame time of 0.02 it advances 0.1 units and falls 0.4.
 */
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
		num *= Time.deltaTime;
		transform.Translate(0f, 0f, num);
		float y = transform.position.y;
		y -= gravity * Time.deltaTime;
		Vector3 position = transform.position;
		position.y = y;
		transform.position = position;
		num = Input.GetAxis("Horizontal");
		num *= rotationSpeed;
		num *= Time.deltaTime;
		transform.Rotate(0f, num, 0f);
	}

	public void Main()
	{
	}
}
