// A plain stand-in for Unity's engine (UnityEngine), not the engine: the components the scripts use.
// Nothing is rendered, heard or detected: what would be shown or heard is printed, contacts come from the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	// Mass 1, no gravity: a force is added to the velocity, and the velocity moves the body each frame.
	public sealed class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool freezeRotation;

		public void AddForce(float x, float y, float z) => velocity = velocity + new Vector3(x, y, z) * Time.deltaTime;
	}

	public class Collider : Component
	{
		public Rigidbody attachedRigidbody => rigidbody;
	}

	// Stops on the ground plane y = 0.
	public sealed class CharacterController : Collider
	{
		public float height = 2f;
		public float radius = 0.5f;
		public bool isGrounded;

		public void Move(Vector3 motion)
		{
			Vector3 position = transform.position + motion;
			isGrounded = position.y <= 0f;
			if (isGrounded)
			{
				position.y = 0f;
			}
			transform.position = position;
		}
	}

	public sealed class ControllerColliderHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public sealed class Collision
	{
		public Vector3 relativeVelocity;
		public Transform transform;
	}

	public static class Physics
	{
		internal static readonly List<(Collider, Collider)> ignored = new List<(Collider, Collider)>();

		public static void IgnoreCollision(Collider collider1, Collider collider2) => ignored.Add((collider1, collider2));
	}

	public sealed class AudioClip : Object
	{
		public float length;
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play() => Console.WriteLine($"AudioSource.Play {name} {clip}");
	}

	public sealed class Animation : Behaviour
	{
		public void Play() => Console.WriteLine("Animation.Play " + name);
	}

	public sealed class Texture2D : Object
	{
	}

	public sealed class Material
	{
		public Color color;

		public override string ToString() => color.ToString();
	}

	public class GUIElement : Behaviour
	{
	}

	public sealed class GUIText : GUIElement
	{
		public Material material = new Material();
		public string text;
	}

	public sealed class GUITexture : GUIElement
	{
		public Texture2D texture;
		public Color color;
	}
}
