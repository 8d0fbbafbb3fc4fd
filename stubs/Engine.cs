// Stand-in for the game engine (UnityEngine): the frames. The host builds a scene with GameObject and
// AddComponent, then calls Frame for each 0.02 s of real time. Not the engine's own API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public const float FrameTime = 0.02f;
		const float FixedStep = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Collider> colliders = new List<Collider>();
		internal static readonly List<Renderer> renderers = new List<Renderer>();
		internal static readonly List<Camera> cameras = new List<Camera>();
		static readonly List<Timer> timers = new List<Timer>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static HashSet<long> triggerPairs = new HashSet<long>();
		static long timerCount;
		static bool loaded;
		static float fixedTime;
		static Collider hovered;

		/// <summary>An Invoke (method set) or a waiting coroutine (routine set).</summary>
		class Timer {
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
			public double due;
			public float repeat;
			public long order;
		}

		/// <summary>Unloads the scene: its objects test false from now on, and time starts again.</summary>
		public static void Clear() {
			foreach (GameObject o in objects) {
				o.destroyed = true;
				foreach (Component c in o.components) c.destroyed = true;
			}
			objects.Clear();
			behaviours.Clear();
			colliders.Clear();
			renderers.Clear();
			cameras.Clear();
			timers.Clear();
			triggerPairs.Clear();
			loaded = false;
			fixedTime = 0;
			hovered = null;
			Time.Reset();
			Input.EndFrame();
			Application.quitRequested = false;
		}

		internal static void Added(Component c) {
			if (c is MonoBehaviour script) {
				behaviours.Add(script);
				if (loaded && c.gameObject.activeInHierarchy) Awaken(script);
			}
			if (c is Collider collider) {
				collider.id = colliders.Count;
				colliders.Add(collider);
			}
			if (c is Renderer renderer) renderers.Add(renderer);
			if (c is Camera camera) cameras.Add(camera);
		}

		static void Awaken(MonoBehaviour script) {
			script.awoken = true;
			script.Call("Awake");
			if (script.enabled) script.Call("OnEnable");
		}

		/// <summary>An object became active or inactive in the hierarchy.</summary>
		internal static void ActiveChanged(GameObject o) {
			foreach (Component c in o.components.ToArray()) {
				MonoBehaviour script = c as MonoBehaviour;
				if (script == null) continue;
				if (!o.activeInHierarchy) StopCoroutines(script);
				else if (loaded && !script.awoken) Awaken(script);
				else if (loaded && script.enabled) script.Call("OnEnable");
			}
		}

		/// <summary>One frame: Start, FixedUpdate, Update, Invokes and coroutines, LateUpdate, then the
		/// trigger, pointer and visibility messages.</summary>
		public static void Frame() {
			if (!loaded) {
				loaded = true;
				foreach (MonoBehaviour script in behaviours.ToArray()) {
					if (!script.awoken && script.gameObject.activeInHierarchy) Awaken(script);
				}
			}
			foreach (MonoBehaviour script in behaviours.ToArray()) {
				if (script.awoken && !script.started && script.enabled && script.gameObject.activeInHierarchy) {
					script.started = true;
					script.Call("Start");
				}
			}
			Time.Advance(FrameTime);
			Pointer();
			for (fixedTime += Time.deltaTime; fixedTime >= FixedStep - 1e-6f; fixedTime -= FixedStep) Each("FixedUpdate");
			Each("Update");
			RunTimers();
			Each("LateUpdate");
			Triggers();
			Visibility();
			Input.EndFrame();
		}

		static void Each(string method) {
			foreach (MonoBehaviour script in behaviours.ToArray()) {
				if (script.started && script.enabled && script.gameObject.activeInHierarchy && !script.destroyed) script.Call(method);
			}
		}

		internal static MethodInfo Method(Type type, string name) {
			string key = type.FullName + "." + name;
			MethodInfo info;
			if (!methods.TryGetValue(key, out info)) {
				info = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (info != null && info.GetParameters().Length > 1) info = null;
				methods[key] = info;
			}
			return info;
		}

		/// <summary>Calls the method on every script of the object, enabled or not.</summary>
		internal static void Send(GameObject o, string method, object argument = null) {
			foreach (Component c in o.components.ToArray()) {
				if (c is MonoBehaviour script) script.Call(method, argument);
			}
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat) {
			if (Method(owner.GetType(), method) == null) Console.WriteLine("error: " + owner.GetType().Name + " has no method " + method);
			timers.Add(new Timer { owner = owner, method = method, due = Time.now + delay, repeat = repeat, order = timerCount++ });
		}

		internal static void CancelInvokes(MonoBehaviour owner, string method) {
			timers.RemoveAll(t => t.owner == owner && t.routine == null && (method == null || t.method == method));
		}

		internal static void StopCoroutines(MonoBehaviour owner) {
			timers.RemoveAll(t => t.owner == owner && t.routine != null);
		}

		/// <summary>Runs the coroutine to its next yield, and waits for what it yields.</summary>
		internal static void Step(MonoBehaviour owner, IEnumerator routine) {
			try {
				if (!routine.MoveNext()) return;
			}
			catch (Exception e) {
				Console.WriteLine("error in " + owner.GetType().Name + " coroutine: " + e);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			timers.Add(new Timer { owner = owner, routine = routine, due = Time.now + (wait != null ? wait.seconds : 0), order = timerCount++ });
		}

		/// <summary>Runs, in time order, what was due by now and set before this pass began.</summary>
		static void RunTimers() {
			long before = timerCount;
			while (true) {
				Timer next = null;
				foreach (Timer t in timers) {
					if (t.due <= Time.now && t.order < before && (next == null || t.due < next.due || (t.due == next.due && t.order < next.order))) next = t;
				}
				if (next == null) return;
				timers.Remove(next);
				if (next.owner.destroyed) continue;
				if (next.routine != null) {
					Step(next.owner, next.routine);
					continue;
				}
				if (next.repeat >= 0) timers.Add(new Timer { owner = next.owner, method = next.method, due = next.due + next.repeat, repeat = next.repeat, order = timerCount++ });
				next.owner.Call(next.method);
			}
		}

		/// <summary>OnTriggerEnter, to both, when a collider of a moving body (a rigidbody or a character
		/// controller) comes to overlap another collider and one of them is a trigger.</summary>
		static void Triggers() {
			HashSet<long> overlapping = new HashSet<long>();
			foreach (Collider mover in colliders) {
				if (!mover.gameObject.activeInHierarchy) continue;
				if (!(mover is CharacterController) && mover.GetComponent<Rigidbody>() == null) continue;
				Box box = mover.Bounds();
				foreach (Collider other in colliders) {
					if (other.gameObject == mover.gameObject || !(mover.isTrigger || other.isTrigger) || !other.gameObject.activeInHierarchy) continue;
					if (!box.Overlaps(other.Bounds())) continue;
					long pair = Math.Min(mover.id, other.id) * 1000000L + Math.Max(mover.id, other.id);
					if (!overlapping.Add(pair) || triggerPairs.Contains(pair)) continue;
					Send(mover.gameObject, "OnTriggerEnter", other);
					Send(other.gameObject, "OnTriggerEnter", mover);
				}
			}
			triggerPairs = overlapping;
		}

		/// <summary>OnMouseExit and OnMouseEnter when the pointer goes off or onto a collider, the cameras
		/// of higher depth looked through first.</summary>
		static void Pointer() {
			Collider now = null;
			List<Camera> byDepth = cameras.FindAll(c => c.enabled && c.gameObject.activeInHierarchy);
			byDepth.Sort((a, b) => b.depth.CompareTo(a.depth));
			foreach (Camera camera in byDepth) {
				RaycastHit hit;
				if (Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit)) {
					now = hit.collider;
					break;
				}
			}
			if (now == hovered) return;
			if (hovered) Send(hovered.gameObject, "OnMouseExit");
			hovered = now;
			if (now) Send(now.gameObject, "OnMouseEnter");
		}

		/// <summary>OnBecameVisible and OnBecameInvisible when an active renderer comes into or leaves the
		/// view of every enabled camera.</summary>
		static void Visibility() {
			foreach (Renderer renderer in renderers.ToArray()) {
				bool visible = false;
				if (renderer.gameObject.activeInHierarchy) {
					foreach (Camera camera in cameras) {
						if (camera.enabled && camera.gameObject.activeInHierarchy && camera.Sees(renderer.transform.position)) visible = true;
					}
				}
				if (visible == renderer.visible) continue;
				renderer.visible = visible;
				Send(renderer.gameObject, visible ? "OnBecameVisible" : "OnBecameInvisible");
			}
		}
	}
}
