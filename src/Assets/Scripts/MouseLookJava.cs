/*
 * Turns mouse axis input into a look rotation. Update adds each axis times its sensitivity to the
 * stored angles. It then schedules Adjust360andClamp by name through Invoke with a zero delay.
 * Finally it rebuilds localRotation from the angles: yaw about up, pitch about left, or both for
 * MouseXandY.
 */
using System;
using UnityEngine;

[Serializable]
public class MouseLookJava : UnityEngine.MonoBehaviour 
{
	public Axes Axis;
	public float sensitivityX;
	public float sensitivityY;
	public float minimumX;
	public float maximumX;
	public float minimumY;
	public float maximumY;
	public float rotationX;
	public float rotationY;
	
	public MouseLookJava() 
	{
		___initializer();
	}
	
	public virtual void Update() 
	{
		if (Axis == Axes.MouseXandY) 
		{
			rotationX += UnityEngine.Input.GetAxis("Mouse X") * sensitivityX;
			rotationY += UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY;
			Invoke("Adjust360andClamp", 0);
			// AxisAngle takes radians, and 0.0174532924 equals π/180. So rotationX 90 becomes
			// about 1.571 radians.
			transform.localRotation = UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.up, 0.0174532924F * rotationX);
			transform.localRotation = transform.localRotation * UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.left, 0.0174532924F * rotationY);
		}
		if (Axis == Axes.MouseX) 
		{
			rotationX += UnityEngine.Input.GetAxis("Mouse X") * sensitivityX;
			Invoke("Adjust360andClamp", 0);
			transform.localRotation = UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.up, 0.0174532924F * rotationX);
		}
		if (Axis == Axes.MouseY) 
		{
			rotationY += UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY;
			Invoke("Adjust360andClamp", 0);
			transform.localRotation = UnityEngine.Quaternion.AxisAngle(UnityEngine.Vector3.left, 0.0174532924F * rotationY);
		}
	}
	
	/// <summary>
	/// Wraps each angle by one turn at most, then clamps it. For example, rotationY 75 becomes 60,
	/// and rotationX 370 becomes 10 before clamping to ±360.
	/// </summary>
	public virtual void Adjust360andClamp() 
	{
		if (rotationX < -360) 
		{
			rotationX += 360;
		}
		if (rotationX > 360) 
		{
			rotationX -= 360;
		}
		if (rotationY < -360) 
		{
			rotationY += 360;
		}
		if (rotationY > 360) 
		{
			rotationY -= 360;
		}
		rotationX = UnityEngine.Mathf.Clamp(rotationX, minimumX, maximumX);
		rotationY = UnityEngine.Mathf.Clamp(rotationY, minimumY, maximumY);
	}
	
	public virtual void Start() 
	{
		// Freezing the rigidbody's rotation keeps physics from turning the body against the look
		// rotation.
		if (rigidbody) 
		{
			rigidbody.freezeRotation = true;
		}
	}
	
	public void Main() 
	{}
	
	internal void ___initializer() 
	{
		Axis = Axes.MouseXandY;
		sensitivityX = 15.0F;
		sensitivityY = 15.0F;
		minimumX = 360.0F * -1;
		maximumX = 360.0F;
		minimumY = 60.0F * -1;
		maximumY = 60.0F;
		rotationX = 0.0F;
		rotationY = 0.0F;
	}
}
