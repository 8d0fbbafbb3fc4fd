// Stand-in for the game engine (UnityEngine): animation. Nothing moves a model; Animation keeps track of
// which clip plays, and AnimationCurve interpolates its keys.
using System.Collections.Generic;

namespace UnityEngine {

	/// <summary>
	/// Only the name of the clip playing is kept; speed, layer and wrap mode on a state change
	/// nothing.
	/// </summary>
	public enum WrapMode { Default, Once, Loop, PingPong }

	public class AnimationClip : Object {
	}

	public class AnimationState {
		public WrapMode wrapMode;
		public float speed = 1;
		public int layer;
	}

	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;
		public WrapMode wrapMode;

		string playing;

		public AnimationState this[string name] {
			get {
				// An unknown name makes a new state in this stub, where Unity gives null.
				if (!states.ContainsKey(name)) states[name] = new AnimationState();
				return states[name];
			}
		}

		public bool Play() {
			playing = clip ? clip.name : null;
			return playing != null;
		}

		/// <summary>
		/// Returns true for any name, where Unity returns false when no clip has that name.
		/// </summary>
		public bool Play(string animation) {
			playing = animation;
			return true;
		}

		public void CrossFade(string animation) { playing = animation; }

		public void Stop() { playing = null; }

		public bool IsPlaying(string name) { return playing == name; }
	}

	public struct Keyframe {
		public float time, value;

		public Keyframe(float time, float value) { this.time = time; this.value = value; }
	}

	/// <summary>Straight lines between its keys; past the last key it holds, repeats or goes back and forth.</summary>
	public class AnimationCurve {
		readonly Keyframe[] keys;
		public WrapMode postWrapMode;

		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

		public float Evaluate(float time) {
			if (keys.Length == 0) return 0;
			float start = keys[0].time, length = keys[keys.Length - 1].time - start;
			if (length > 0 && time > start + length) {
				float t = (time - start) % (2 * length);
				if (postWrapMode == WrapMode.Loop) time = start + t % length;
				else if (postWrapMode == WrapMode.PingPong) time = start + (t > length ? 2 * length - t : t);
			}
			if (time <= keys[0].time) return keys[0].value;
			for (int i = 1; i < keys.Length; i++) {
				if (time <= keys[i].time) {
					Keyframe a = keys[i - 1], b = keys[i];
					return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
				}
			}
			return keys[keys.Length - 1].value;
		}
	}
}
