using System;
using UnityEngine;

/// <summary>
/// Drives a CharacterController from input in FixedUpdate. While grounded, the vertical axis sets a
/// world-space velocity scaled by speed, the horizontal axis turns the body, and Jump sets an
/// upward speed. Gravity then lowers moveDirection.y, and the controller moves by that velocity.
/// OnControllerColliderHit pushes rigidbodies it runs into sideways, using moveDirection from that
/// movement.
/// </summary>
[Serializable]
public class NewPlayer2 : MonoBehaviour
{
	private Vector3 moveDirection = Vector3.zero;

	public float speed = 6f;

	public float jumpSpeed = 8f;

	public float gravity = 20f;

	public int rotationSpeed = 100;

	public float pushPower = 0.3f;

	public void FixedUpdate()
	{
		CharacterController controller = (CharacterController)GetComponent(typeof(CharacterController));
		if (controller.isGrounded)
		{
			// Velocity is only rebuilt on the ground, so in the air the last horizontal motion is
			// kept and steering input is ignored.
			moveDirection = new Vector3(0f, 0f, Input.GetAxis("Vertical"));
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			float num = Input.GetAxis("Horizontal");
			num *= rotationSpeed;
			num *= Time.deltaTime;
			transform.Rotate(0f, num, 0f);
			if (Input.GetButton("Jump"))
			{
				moveDirection.y = jumpSpeed;
			}
		}
		// moveDirection persists between steps, so this subtraction accumulates into an
		// accelerating fall; Time.deltaTime inside FixedUpdate is the fixed step.
		moveDirection.y -= gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);
	}

	public void OnControllerColliderHit(ControllerColliderHit hit)
	{
		Rigidbody body = (Rigidbody)global::UnityScript.Lang.UnityRuntimeServices.ImplicitCast(global::Boo.Lang.Runtime.RuntimeServices.GetProperty(hit.collider, "attachedRigidbody"), typeof(Rigidbody));
		if (body == null)
		{
			return;
		}
		float y = transform.InverseTransformPoint(hit.point).y;
		// Hit points below -height/2 + radius in local space lie under the lower end of the
		// collider and are skipped; with height 2 and radius 0.5 the cut-off is -0.5.
		if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(global::Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_LessThan", y, global::Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", global::Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", global::Boo.Lang.Runtime.RuntimeServices.InvokeUnaryOperator("op_UnaryNegation", global::Boo.Lang.Runtime.RuntimeServices.GetProperty(collider, "height")), 2), global::Boo.Lang.Runtime.RuntimeServices.GetProperty(collider, "radius")))))
		{
			return;
		}
		Vector3 pushDir = new Vector3(moveDirection.x, 0f, moveDirection.z);
		// Pushes only when horizontal speed is at least a tenth of speed, 0.6 with speed 6; moving
		// at (6,0,0) sets the body's velocity to (1.8,0,0).
		if (!(pushDir.sqrMagnitude < speed * speed * 0.01f))
		{
			body.velocity = pushDir * pushPower;
		}
	}

	public void Main()
	{
	}
}
