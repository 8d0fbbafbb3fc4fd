// Stand-in for the game engine (UnityEngine): vectors, colours and the small maths the scripts use.
using System;

namespace UnityEngine {

	/// <summary>
	/// Vectors and colours carry only the members the scripts call, and an internal rotation matrix
	/// does the turning for the transforms.
	/// </summary>
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }

		/// <summary>
		/// Any index other than 0 or 1 reads and writes z in this stub, where Unity throws for an
		/// index outside 0 to 2.
		/// </summary>
		public float this[int index] {
			get { return index == 0 ? x : index == 1 ? y : z; }
			set { if (index == 0) x = value; else if (index == 1) y = value; else z = value; }
		}

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
		/// <summary>
		/// Only a length of exactly zero gives the zero vector here; Unity also gives zero for any
		/// length up to 1e-5.
		/// </summary>
		public Vector3 normalized { get { float m = magnitude; return m > 0 ? this / m : zero; } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return a * d; }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
			t = Mathf.Clamp01(t);
			return a + (b - a) * t;
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			if (distance <= maxDistanceDelta || distance == 0) return target;
			return current + toTarget / distance * maxDistanceDelta;
		}

		public override string ToString() { return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")"; }
	}

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2(0, 0); } }

		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Mathf {
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Clamp01(float value) { return value < 0 ? 0 : value > 1 ? 1 : value; }
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>Ints: min included, max excluded.</summary>
		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }

		/// <summary>Floats: both ends included.</summary>
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	/// <summary>A rotation as a 3x3 matrix, built from Euler angles in the engine's order (z, then x, then y).</summary>
	internal struct Rotation {
		float m00, m01, m02, m10, m11, m12, m20, m21, m22;

		const float Deg = (float)(Math.PI / 180);

		public static Rotation FromEuler(Vector3 e) {
			return Axis(1, e.y) * Axis(0, e.x) * Axis(2, e.z);
		}

		static Rotation Axis(int axis, float degrees) {
			float c = (float)Math.Cos(degrees * Deg), s = (float)Math.Sin(degrees * Deg);
			Rotation r = new Rotation { m00 = 1, m11 = 1, m22 = 1 };
			if (axis == 0) { r.m11 = c; r.m12 = -s; r.m21 = s; r.m22 = c; }
			else if (axis == 1) { r.m00 = c; r.m02 = s; r.m20 = -s; r.m22 = c; }
			else { r.m00 = c; r.m01 = -s; r.m10 = s; r.m11 = c; }
			return r;
		}

		public Rotation Transposed {
			get { return new Rotation { m00 = m00, m01 = m10, m02 = m20, m10 = m01, m11 = m11, m12 = m21, m20 = m02, m21 = m12, m22 = m22 }; }
		}

		public Vector3 ToEuler() {
			float x = (float)Math.Asin(Math.Max(-1f, Math.Min(1f, -m12)));
			float y = (float)Math.Atan2(m02, m22);
			float z = (float)Math.Atan2(m10, m11);
			return Normalize(new Vector3(x / Deg, y / Deg, z / Deg));
		}

		public static Vector3 Normalize(Vector3 e) {
			return new Vector3(Wrap(e.x), Wrap(e.y), Wrap(e.z));
		}

		static float Wrap(float degrees) {
			degrees %= 360;
			return degrees < 0 ? degrees + 360 : degrees;
		}

		public static Rotation operator *(Rotation a, Rotation b) {
			return new Rotation {
				m00 = a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20,
				m01 = a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21,
				m02 = a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22,
				m10 = a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20,
				m11 = a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21,
				m12 = a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22,
				m20 = a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20,
				m21 = a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21,
				m22 = a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22,
			};
		}

		public static Vector3 operator *(Rotation r, Vector3 v) {
			return new Vector3(r.m00 * v.x + r.m01 * v.y + r.m02 * v.z, r.m10 * v.x + r.m11 * v.y + r.m12 * v.z, r.m20 * v.x + r.m21 * v.y + r.m22 * v.z);
		}
	}
}
