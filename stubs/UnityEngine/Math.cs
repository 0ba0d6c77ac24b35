// Stand-in for the Unity engine: vectors, rotations, colours, time and random numbers.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity {
			get { return new Quaternion (0, 0, 0, 1); }
		}

		/// <summary>Degrees about z, then x, then y, as in Unity.</summary>
		public static Quaternion Euler (float x, float y, float z)
		{
			return Axis (0, 1, 0, y) * Axis (1, 0, 0, x) * Axis (0, 0, 1, z);
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees)
		{
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}

		public static Quaternion Inverse (Quaternion q)
		{
			return new Quaternion (-q.x, -q.y, -q.z, q.w);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion (v.x, v.y, v.z, 0) * Inverse (q);
			return new Vector3 (r.x, r.y, r.z);
		}
	}

	public static class Mathf
	{
		public static int RoundToInt (float f)
		{
			return (int)Math.Round (f);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		/// <summary>The upper bound is left out.</summary>
		public static int Range (int min, int max)
		{
			return max <= min ? min : random.Next (min, max);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float time, deltaTime;

		/// <summary>The frame loop's step: a time scale of 0 freezes both.</summary>
		internal static void Advance (float frameTime)
		{
			deltaTime = frameTime * timeScale;
			time += deltaTime;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color (Color32 c)
		{
			return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public struct Color32
	{
		public byte r, g, b, a;

		public Color32 (byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static implicit operator Color32 (Color c)
		{
			// There is no clamping here, unlike Unity, which clamps each channel to 0..1 first, so
			// a channel above 1 or below 0 goes out of the byte's range.
			return new Color32 ((byte)Math.Round (c.r * 255), (byte)Math.Round (c.g * 255), (byte)Math.Round (c.b * 255), (byte)Math.Round (c.a * 255));
		}

		public override string ToString ()
		{
			// Gives #RRGGBB without alpha, which is how show prints a colour, unlike Unity's
			// RGBA(r, g, b, a) form.
			return "#" + r.ToString ("X2") + g.ToString ("X2") + b.ToString ("X2");
		}
	}

	public static class Screen
	{
		/// <summary>
		/// These are fixed fields here, whereas Unity's are read-only properties that give the real
		/// screen size.
		/// </summary>
		public static int width = 1080, height = 1920;
	}
}
