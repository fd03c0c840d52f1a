// A plain stand-in for Unity's engine (UnityEngine), not the engine: its value types and maths.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0f, 0f, 0f);
		public static Vector3 up => new Vector3(0f, 1f, 0f);
		public static Vector3 left => new Vector3(-1f, 0f, 0f);

		public float sqrMagnitude => x * x + y * y + z * z;
		public float magnitude => (float)Math.Sqrt(sqrMagnitude);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
	}

	// A unit quaternion; angles of Rotate and Euler in degrees, of AxisAngle in radians.
	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

		public static Quaternion AxisAngle(Vector3 axis, float angle)
		{
			float s = (float)Math.Sin(angle / 2f);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(angle / 2f));
		}

		// Turns about z, then x, then y.
		internal static Quaternion Euler(float x, float y, float z)
		{
			const float radians = (float)(Math.PI / 180);
			return AxisAngle(Vector3.up, y * radians) * AxisAngle(new Vector3(1f, 0f, 0f), x * radians) * AxisAngle(new Vector3(0f, 0f, 1f), z * radians);
		}

		// Turns the forward axis (z) to the direction, keeping y up.
		internal static Quaternion LookRotation(Vector3 forward)
		{
			// A zero forward vector gives NaN here, through the division by its magnitude, unlike
			// Unity, which logs a message and returns the identity.
			float yaw = (float)Math.Atan2(forward.x, forward.z);
			float pitch = -(float)Math.Asin(forward.y / forward.magnitude);
			return AxisAngle(Vector3.up, yaw) * AxisAngle(new Vector3(1f, 0f, 0f), pitch);
		}

		internal static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion turned = q * new Quaternion(v.x, v.y, v.z, 0f) * Inverse(q);
			return new Vector3(turned.x, turned.y, turned.z);
		}

		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00}, {w:0.00})";
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black => new Color(0f, 0f, 0f, 1f);
		public static Color white => new Color(1f, 1f, 1f, 1f);
		public static Color yellow => new Color(1f, 1f, 0f, 1f);

		public override string ToString() => $"RGBA({r:0.00}, {g:0.00}, {b:0.00}, {a:0.00})";
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		// The max is left out.
		public static int Range(int min, int max) => generator.Next(min, max);

		public static Quaternion rotation
		{
			get
			{
				Quaternion q = new Quaternion(Next(), Next(), Next(), Next());
				float length = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
				return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
			}
		}

		private static float Next() => (float)generator.NextDouble() * 2f - 1f;
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
	}
}
