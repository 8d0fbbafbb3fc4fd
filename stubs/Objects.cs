// Stand-in for the game engine (UnityEngine): objects, components, behaviours and transforms.
// It keeps the scene in memory; Engine.cs runs its frames.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// Keeps each object's components in a list with its Transform first, and turns activation and
	/// enabling into Awake and OnEnable calls through Engine.
	/// </summary>
	public class Object {
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>False for null and for objects of a scene that was unloaded.</summary>
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		bool isActiveSelf = true;

		public GameObject(string name) {
			this.name = name;
			Attach(new Transform());
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public bool activeSelf { get { return isActiveSelf; } }
		public bool activeInHierarchy { get { return isActiveSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } }

		public void SetActive(bool value) {
			if (isActiveSelf == value) return;
			List<GameObject> affected = new List<GameObject>();
			Collect(transform, affected);
			List<bool> before = affected.ConvertAll(o => o.activeInHierarchy);
			isActiveSelf = value;
			for (int i = 0; i < affected.Count; i++) {
				if (before[i] != affected[i].activeInHierarchy) Engine.ActiveChanged(affected[i]);
			}
		}

		static void Collect(Transform t, List<GameObject> into) {
			into.Add(t.gameObject);
			foreach (Transform child in t.children) Collect(child, into);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			Attach(component);
			Engine.Added(component);
			return component;
		}

		void Attach(Component component) {
			component.gameObject = this;
			components.Add(component);
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) if (c is T found) return found;
			return null;
		}

		/// <summary>The first component whose type, or a base type, has that name.</summary>
		public Component GetComponent(string type) {
			foreach (Component c in components) {
				for (Type t = c.GetType(); t != null; t = t.BaseType) if (t.Name == type) return c;
			}
			return null;
		}

		/// <summary>The first active object of that name.</summary>
		public static GameObject Find(string name) {
			// The whole name is compared here, where Unity reads a name containing '/' as a path
			// through the hierarchy.
			foreach (GameObject o in Engine.objects) if (o.name == name && o.activeInHierarchy) return o;
			return null;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		bool isEnabled = true;

		/// <summary>Enabling an awake component of an active object calls its OnEnable at once.</summary>
		public bool enabled {
			get { return isEnabled; }
			set {
				if (isEnabled == value) return;
				isEnabled = value;
				MonoBehaviour script = this as MonoBehaviour;
				// Disabling calls no OnDisable in this stub, unlike Unity, which calls it when an
				// enabled script is turned off.
				if (value && script != null && script.awoken && gameObject.activeInHierarchy) script.Call("OnEnable");
			}
		}
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		/// <summary>Calls the method of that name, private ones too, after the given seconds of game time.</summary>
		public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { Engine.CancelInvokes(this, null); }
		public void CancelInvoke(string methodName) { Engine.CancelInvokes(this, methodName); }

		/// <summary>Runs the routine to its first yield now; it goes on until its object is deactivated.</summary>
		public void StartCoroutine(IEnumerator routine) {
			// On an inactive object the routine is dropped without a message, where Unity logs an
			// error.
			if (gameObject.activeInHierarchy) Engine.Step(this, routine);
		}
		public void StopAllCoroutines() { Engine.StopCoroutines(this); }

		internal void Call(string method, object argument = null) {
			System.Reflection.MethodInfo info = Engine.Method(GetType(), method);
			if (info == null) return;
			try {
				info.Invoke(this, info.GetParameters().Length == 0 ? null : new object[] { argument });
			}
			catch (System.Reflection.TargetInvocationException e) {
				Console.WriteLine("error in " + GetType().Name + "." + method + ": " + e.InnerException);
			}
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component {
		Vector3 local, localEuler, scale = Vector3.one;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		/// <summary>Setting the parent keeps the world position, as the engine does.</summary>
		public Transform parent {
			get { return parentTransform; }
			// Only the world position is kept in this stub; Unity's parent setter keeps the world
			// rotation and scale as well.
			set {
				Vector3 world = position;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		public Vector3 localPosition { get { return local; } set { local = value; } }
		public Vector3 localEulerAngles { get { return Rotation.Normalize(localEuler); } set { localEuler = value; } }
		public Vector3 localScale { get { return scale; } set { scale = value; } }

		public Vector3 position {
			get { return parentTransform == null ? local : parentTransform.TransformPoint(local); }
			set { local = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
		}

		internal Rotation rotation {
			get { return parentTransform == null ? Rotation.FromEuler(localEuler) : parentTransform.rotation * Rotation.FromEuler(localEuler); }
		}

		public Vector3 eulerAngles {
			get { return rotation.ToEuler(); }
			set { localEuler = parentTransform == null ? value : (parentTransform.rotation.Transposed * Rotation.FromEuler(value)).ToEuler(); }
		}

		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
		internal Vector3 InverseTransformDirection(Vector3 direction) { return rotation.Transposed * direction; }
		/// <summary>
		/// Scale is left out of these conversions, so a scaled parent places children as if
		/// unscaled, unlike Unity.
		/// </summary>
		internal Vector3 TransformPoint(Vector3 point) { return position + rotation * point; }
		internal Vector3 InverseTransformPoint(Vector3 point) { return rotation.Transposed * (point - position); }

		/// <summary>Turns the forward axis (z) toward the point, keeping the world's up.</summary>
		public void LookAt(Vector3 worldPosition) {
			Vector3 forward = (worldPosition - position).normalized;
			if (forward.magnitude == 0) return;
			float toDegrees = (float)(180 / Math.PI);
			eulerAngles = new Vector3((float)Math.Asin(-forward.y) * toDegrees, (float)Math.Atan2(forward.x, forward.z) * toDegrees, 0);
		}
	}
}
