// Stand-in for the game engine (UnityEngine): sound. Nothing is heard; each sound played is printed
// while the listener's volume is above zero.
using System;

namespace UnityEngine {

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public float pitch = 1;
		public bool mute;

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) {
			if (AudioListener.volume > 0 && clip) Console.WriteLine("sound: " + clip.name);
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}
}
