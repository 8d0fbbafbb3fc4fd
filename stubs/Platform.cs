// Stand-in for the game engine (UnityEngine): time, input, screen, application, log and saved settings.
// The host (the example, or a test) sets the input, the platform and where the settings are kept.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

	/// <summary>Game time, kept in double so that the near-zero steps of a pause still add up.</summary>
	public static class Time {
		internal static double now;
		public static float time { get { return (float)now; } }
		public static float deltaTime { get; private set; }
		public static float timeScale = 1;

		internal static void Advance(float realSeconds) {
			deltaTime = realSeconds * timeScale;
			now += deltaTime;
		}

		internal static void Reset() {
			now = 0;
			deltaTime = 0;
			timeScale = 1;
		}
	}

	public enum KeyCode { Escape }

	/// <summary>The host presses and releases the pointer and keys between frames.</summary>
	public static class Input {
		static bool pressed, released;
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; set; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && pressed; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && released; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		/// <summary>The next frame sees the button go down.</summary>
		public static void PressMouse() { pressed = true; }

		/// <summary>The next frame sees the button come up.</summary>
		public static void ReleaseMouse() { released = true; }

		/// <summary>The key is held during the next frame.</summary>
		public static void PressKey(KeyCode key) { keys.Add(key); }

		internal static void EndFrame() {
			pressed = false;
			released = false;
			keys.Clear();
		}
	}

	public static class Screen {
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

		/// <summary>Set by Quit; the host's loop ends on it.</summary>
		public static bool quitRequested { get; internal set; }

		public static void OpenURL(string url) { Console.WriteLine("open: " + url); }

		public static void Quit() {
			Console.WriteLine("quit");
			quitRequested = true;
		}
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine("log: " + message); }
	}

	/// <summary>Kept in a plain text file, a key and a value on each line, written by Save.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string path;

		/// <summary>Set by the host; the values saved there are read at once.</summary>
		public static string FilePath {
			get { return path; }
			set {
				path = value;
				values.Clear();
				if (!File.Exists(path)) return;
				foreach (string line in File.ReadAllLines(path)) {
					string[] parts = line.Split('\t');
					if (parts.Length == 2) values[parts[0]] = int.Parse(parts[1]);
				}
			}
		}

		public static bool HasKey(string key) { return values.ContainsKey(key); }

		public static int GetInt(string key) {
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) { values[key] = value; }

		public static void Save() {
			if (path == null) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(path, lines);
		}
	}

	public class AsyncOperation {
		public float progress;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class RangeAttribute : Attribute {
		public RangeAttribute(float min, float max) { }
	}
}
