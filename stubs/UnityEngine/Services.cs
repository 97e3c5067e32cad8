// Stand-in for the Unity engine: the static services that the scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {

	public static class Input {
		/// <summary>The device tilt; the example sets it.</summary>
		public static Vector3 acceleration { get; set; }

		/// <summary>True during the one frame after the example pressed the key.</summary>
		public static bool GetKeyDown (KeyCode key) {
			return PlayerLoop.pressed == key;
		}
	}

	public static class Time {
		public static float deltaTime { get { return 1f / 60; } }
	}

	public static class Random {
		static int state;
		static System.Random generator = new System.Random();

		public static int seed {
			get { return state; }
			set { state = value; generator = new System.Random(value); }
		}

		/// <summary>The upper bound is excluded.</summary>
		public static int Range (int min, int max) {
			return generator.Next(min, max);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.Error.WriteLine(message);
		}

		/// <summary>Draws nothing, as in a built game.</summary>
		public static void DrawRay (Vector3 start, Vector3 dir, Color color) {
		}
	}

	/// <summary>Values kept in memory, read from playerprefs.txt in the current folder on first use and
	/// written there by Save.</summary>
	public static class PlayerPrefs {
		const string File = "playerprefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object>();
					if (System.IO.File.Exists(File)) {
						foreach (var line in System.IO.File.ReadAllLines(File)) {
							var part = line.Split('\t');
							values[part[0]] = part[1] == "int" ? int.Parse(part[2], CultureInfo.InvariantCulture) : (object)float.Parse(part[2], CultureInfo.InvariantCulture);
						}
					}
				}
				return values;
			}
		}

		public static int GetInt (string key) {
			return Values.TryGetValue(key, out var value) && value is int number ? number : 0;
		}

		public static void SetInt (string key, int value) {
			Values[key] = value;
		}

		public static float GetFloat (string key) {
			return Values.TryGetValue(key, out var value) && value is float number ? number : 0;
		}

		public static void SetFloat (string key, float value) {
			Values[key] = value;
		}

		public static void DeleteAll () {
			Values.Clear();
		}

		public static void Save () {
			var lines = new List<string>();
			foreach (var pair in Values) {
				lines.Add(pair.Key + "\t" + (pair.Value is int ? "int" : "float") + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			}
			System.IO.File.WriteAllLines(File, lines);
		}
	}

	public static class Application {
		public static string loadedLevelName { get { return PlayerLoop.Scene; } }

		/// <summary>The named scene replaces the loaded one at the end of the current frame.</summary>
		public static void LoadLevel (string name) {
			PlayerLoop.requested = name;
		}

		public static void Quit () {
			PlayerPrefs.Save();
			PlayerLoop.Quitting = true;
		}
	}

	public static class Screen {
		public static int width { get { return 800; } }
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Handheld {
		public static void Vibrate () {
			Console.WriteLine("[vibrate]");
		}
	}

	public static class Physics {
		/// <summary>True when the segment meets an active box that does not hold the origin.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, float distance) {
			foreach (var box in PlayerLoop.Boxes()) {
				if (!Overlaps(box, origin, new Vector3(0, 0, 0)) && Meets(box, origin, direction, distance)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>Whether a box of the given size at point overlaps the collider's box (size 0: holds point).</summary>
		internal static bool Overlaps (BoxCollider box, Vector3 point, Vector3 size) {
			for (int axis = 0; axis < 3; axis++) {
				if (Math.Abs(box.transform.position[axis] - point[axis]) > (box.size[axis] + size[axis]) / 2) {
					return false;
				}
			}
			return true;
		}

		static bool Meets (BoxCollider box, Vector3 origin, Vector3 direction, float distance) {
			float length = MathF.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			float enter = 0, leave = distance;
			for (int axis = 0; axis < 3; axis++) {
				float low = box.transform.position[axis] - box.size[axis] / 2, high = low + box.size[axis];
				float step = direction[axis] / length;
				if (step == 0) {
					if (origin[axis] < low || origin[axis] > high) {
						return false;
					}
					continue;
				}
				float t1 = (low - origin[axis]) / step, t2 = (high - origin[axis]) / step;
				enter = Math.Max(enter, Math.Min(t1, t2));
				leave = Math.Min(leave, Math.Max(t1, t2));
				if (enter > leave) {
					return false;
				}
			}
			return true;
		}
	}
}
