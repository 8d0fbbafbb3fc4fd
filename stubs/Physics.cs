// Stand-in for the game engine (UnityEngine): axis-aligned colliders, the character controller, rays and
// the collision and trigger messages.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>An axis-aligned box in world space.</summary>
	internal struct Box {
		public Vector3 min, max;

		public Box(Vector3 center, Vector3 half) { min = center - half; max = center + half; }

		const float Skin = 0.0001f;

		/// <summary>True when the boxes share more than a touching face.</summary>
		public bool Overlaps(Box other) {
			for (int i = 0; i < 3; i++) {
				if (min[i] >= other.max[i] - Skin || max[i] <= other.min[i] + Skin) return false;
			}
			return true;
		}

		/// <summary>The space the box passes through when it moves that far along the axis.</summary>
		public Box Swept(int axis, float distance) {
			Box swept = this;
			if (distance > 0) swept.max[axis] += distance;
			else swept.min[axis] += distance;
			return swept;
		}

		/// <summary>The distance along the ray to the box, or -1 when the ray misses it.</summary>
		public float Hit(Ray ray) {
			float near = 0, far = float.MaxValue;
			for (int i = 0; i < 3; i++) {
				if (Math.Abs(ray.direction[i]) < 1e-9f) {
					if (ray.origin[i] < min[i] || ray.origin[i] > max[i]) return -1;
					continue;
				}
				float t1 = (min[i] - ray.origin[i]) / ray.direction[i], t2 = (max[i] - ray.origin[i]) / ray.direction[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return -1;
			}
			return near;
		}
	}

	public class Collider : Component {
		internal int id;
		public bool isTrigger;

		internal virtual Box Bounds() { return new Box(transform.position, Vector3.zero); }
	}

	public class BoxCollider : Collider {
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		internal override Box Bounds() { return new Box(transform.TransformPoint(center), size / 2); }
	}

	public class Rigidbody : Component {
		public bool isKinematic;
	}

	public class Collision {
		public GameObject gameObject;
	}

	/// <summary>
	/// A box of the controller's height (at least twice its radius) that Move stops at solid colliders.
	/// </summary>
	public class CharacterController : Collider {
		const float Radius = 0.09f;
		public Vector3 center = Vector3.zero;
		public float height = 2;
		HashSet<Collider> contacts = new HashSet<Collider>();

		public bool isGrounded { get; private set; }

		/// <summary>The real displacement of the last Move over that frame's time.</summary>
		public Vector3 velocity { get; private set; }

		internal override Box Bounds() { return BoundsAt(transform.position); }

		Box BoundsAt(Vector3 position) {
			return new Box(position + transform.rotation * center, new Vector3(Radius, Math.Max(height / 2, Radius), Radius));
		}

		/// <summary>
		/// Moves up or down first, then sideways and ahead, each stopped at the first solid collider it
		/// would enter; a collider it is already inside does not stop it.
		/// </summary>
		public void Move(Vector3 motion) {
			Vector3 start = transform.position, position = start;
			HashSet<Collider> touched = new HashSet<Collider>();
			bool below = false;
			foreach (int axis in new[] { 1, 0, 2 }) {
				float distance = motion[axis];
				if (distance == 0) continue;
				Box box = BoundsAt(position);
				foreach (Collider other in Engine.colliders) {
					if (other == this || other.isTrigger || !other.gameObject.activeInHierarchy) continue;
					Box solid = other.Bounds();
					if (box.Overlaps(solid) || !box.Swept(axis, distance).Overlaps(solid)) continue;
					distance = distance > 0 ? solid.min[axis] - box.max[axis] : solid.max[axis] - box.min[axis];
					touched.Add(other);
					if (axis == 1 && motion.y < 0) below = true;
				}
				position[axis] += distance;
			}
			transform.position = position;
			isGrounded = below;
			velocity = Time.deltaTime > 0 ? (position - start) / Time.deltaTime : Vector3.zero;
			foreach (Collider other in touched) {
				if (contacts.Contains(other)) continue;
				Engine.Send(other.gameObject, "OnCollisionEnter", new Collision { gameObject = gameObject });
				Engine.Send(gameObject, "OnCollisionEnter", new Collision { gameObject = other.gameObject });
			}
			contacts = touched;
		}
	}

	public struct Ray {
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit {
		public Collider collider;
		public float distance;
	}

	public static class Physics {
		/// <summary>Hits the nearest collider of an active object on the ray.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit { distance = float.MaxValue };
			foreach (Collider c in Engine.colliders) {
				if (!c.gameObject.activeInHierarchy) continue;
				float distance = c.Bounds().Hit(ray);
				if (distance >= 0 && distance < hitInfo.distance) {
					hitInfo.collider = c;
					hitInfo.distance = distance;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
