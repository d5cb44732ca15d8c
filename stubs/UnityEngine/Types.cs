/*
 * Stand-in for the Unity engine (not the engine itself): vectors, colours, Mathf and Random.
 */
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static float Distance (Vector2 a, Vector2 b)
		{
			return (float)System.Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		}

		/// <summary>t is clamped to 0..1.</summary>
		public static Vector2 Lerp (Vector2 a, Vector2 b, float t)
		{
			t = System.Math.Clamp (t, 0f, 1f);
			return new Vector2 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
		}

		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator - (Vector3 a) { return new Vector3 (-a.x, -a.y, -a.z); }
	}

	/// <summary>Channels from 0 to 1.</summary>
	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static implicit operator Color32 (Color c)
		{
			return new Color32 (Byte (c.r), Byte (c.g), Byte (c.b), Byte (c.a));
		}

		static byte Byte (float f)
		{
			return (byte)System.Math.Round (System.Math.Clamp (f, 0f, 1f) * 255f);
		}
	}

	/// <summary>Channels from 0 to 255.</summary>
	public struct Color32
	{
		public byte r, g, b, a;
		public Color32 (byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static implicit operator Color (Color32 c)
		{
			return new Color (c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}
	}

	public static class Mathf
	{
		public static int RoundToInt (float f) { return (int)System.Math.Round (f); }
		public static float Max (float a, float b) { return System.Math.Max (a, b); }
		public static float Min (float a, float b) { return System.Math.Min (a, b); }
	}

	public static class Random
	{
		/// <summary>
		/// Draws from .NET's System.Random, not Unity's own generator, so the numbers never match
		/// Unity's, and this stub has no InitState to seed it.
		/// </summary>
		static System.Random source = new System.Random ();

		/// <summary>The maximum is excluded.</summary>
		public static int Range (int min, int max) { return source.Next (min, max); }
	}
}
