/*
 * Checks Scene1's player scripts by setting input and comparing positions and facings after single
 * frames: walking, jumping, pushing bodies, mouse look and the look keys. Turned gives the forward
 * direction after a turn about y; Turned(2f) is about (0.0349, 0, 0.9994).
 */
using System;
using UnityEngine;
using Xunit;

public class PlayerTests : Play
{
	private static Vector3 Turned(float degrees) => new Vector3((float)Math.Sin(degrees * Math.PI / 180), 0f, (float)Math.Cos(degrees * Math.PI / 180));

	[Fact]
	public void SimpleWalkingMovesTurnsAndFalls()
	{
		Application.LoadLevel("Scene1");
		Transform walker = GameObject.Find("NewPlayer").transform;
		Engine.Frame();
		Vector3 before = walker.position;
		Input.SetAxis("Vertical", 1f);
		Input.SetAxis("Horizontal", 1f);
		Engine.Frame();
		Near(before + new Vector3(0f, -0.4f, 0.1f), walker.position);
		Near(Turned(2f), Facing("NewPlayer"));
	}

	[Fact]
	public void ControllerWalksJumpsAndPushesABody()
	{
		Application.LoadLevel("Scene1");
		GameObject player = GameObject.Find("Player");
		Engine.Frame();
		Input.SetAxis("Vertical", 1f);
		Input.SetAxis("Horizontal", 1f);
		Engine.Frame();
		Near(new Vector3(0f, 0f, 0.12f), player.transform.position);
		Near(Turned(2f), Facing("Player"));
		Input.SetAxis("Horizontal", 0f);
		// Jump stays held, with no release; it is down only in the next frame, which lifts the
		// player to 0.152.
		Input.Press("Jump");
		Engine.Frame();
		Assert.Equal(0.152f, player.transform.position.y, 3);
		GameObject crate = new GameObject("crate", typeof(Rigidbody), typeof(Collider));
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = crate.GetComponent<Collider>(), point = player.transform.position });
		// A hit at the player's own position pushes the crate along the player's facing at 1.8.
		Near(Turned(2f) * 1.8f, crate.GetComponent<Rigidbody>().velocity);
	}

	[Fact]
	public void ControllerPushesNothingBelowItsFeetNorWhenStillNorWithoutABody()
	{
		Application.LoadLevel("Scene1");
		GameObject player = GameObject.Find("Player");
		GameObject crate = new GameObject("crate", typeof(Rigidbody), typeof(Collider));
		Rigidbody body = crate.GetComponent<Rigidbody>();
		Input.SetAxis("Vertical", 1f);
		Engine.Frames(2);
		// A point 0.6 below the player's position is expected to push nothing.
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = crate.GetComponent<Collider>(), point = player.transform.position + new Vector3(0f, -0.6f, 0f) });
		Assert.Equal(Vector3.zero, body.velocity);
		int printed = Printed.Length;
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = Find<Collider>("CatchCube"), point = player.transform.position });
		Assert.DoesNotContain("NullReferenceException", Printed.Substring(printed));
		Input.SetAxis("Vertical", 0f);
		Engine.Frame();
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit { collider = crate.GetComponent<Collider>(), point = player.transform.position });
		Assert.Equal(Vector3.zero, body.velocity);
	}

	[Fact]
	public void MouseLookTurnsOnceTheGameIsOn()
	{
		Application.LoadLevel("Scene1");
		MouseLookJava look = Find<MouseLookJava>("Main Camera");
		Input.SetAxis("Mouse X", 1f);
		Engine.Frames(2);
		Assert.False(look.enabled);
		Near(Turned(0f), Facing("Main Camera"));
		Find<enablecamera>("Main Camera").gameon = true;
		Engine.Frames(2);
		Assert.True(look.enabled);
		// Look stays off until enablecamera's gameon is set; two frames later the camera faces 15
		// degrees round.
		Near(Turned(15f), Facing("Main Camera"));
	}

	[Fact]
	public void MouseLookKeepsItsAxisWrapsAndClamps()
	{
		MouseLookJava look = (MouseLookJava)new GameObject("head", typeof(Rigidbody)).AddComponent(typeof(MouseLookJava));
		Engine.Frame();
		Assert.True(look.rigidbody.freezeRotation);
		look.Axis = Axes.MouseX;
		look.rotationX = 350f;
		Input.SetAxis("Mouse X", 1f);
		Input.SetAxis("Mouse Y", 1f);
		Engine.Frame();
		// 350 + 15 = 365 wraps to 5; with Axis at MouseX, rotationY is left alone.
		Assert.Equal(5f, look.rotationX);
		Assert.Equal(0f, look.rotationY);
		look.Axis = Axes.MouseY;
		Engine.Frames(5);
		Assert.Equal(5f, look.rotationX);
		// At 15 a frame, five frames would reach 75, so rotationY is held at 60.
		Assert.Equal(60f, look.rotationY);
	}

	[Fact]
	public void LookKeysTurnAndLookAtFacesItsTarget()
	{
		Application.LoadLevel("Scene1");
		Engine.Frame();
		Input.SetAxis("LookSide", 1f);
		Input.SetAxis("LookUp", 1f);
		Engine.Frame();
		Near(Turned(0.4f), Facing("lookLeftRight"));
		Near(Turned(4f), Facing("lookSide"));
		Near(new Vector3(0f, -(float)Math.Sin(0.4 * Math.PI / 180), (float)Math.Cos(0.4 * Math.PI / 180)), Facing("lookUpDown"));
		// Both lookAt expectations fit it standing at (0, 5, -10) and aiming at Player: from there
		// the origin lies along (0, -5, 10), and (10, 5, -10) along +x.
		Near(new Vector3(0f, -5f, 10f) * (1f / (float)Math.Sqrt(125)), Facing("lookAt"));
		GameObject.Find("Player").transform.position = new Vector3(10f, 5f, -10f);
		Engine.Frame();
		Near(new Vector3(1f, 0f, 0f), Facing("lookAt"));
	}
}
