// Stand-in only, not Unity API: the host's part of the engine. A registry of scene builders, the frame
// step that calls the scripts, the box collisions, and a text view of the loaded scene in place of a
// renderer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine.UI;

namespace UnityEngine {

	public static class PlayerLoop {
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly Queue<Action> events = new Queue<Action>();
		static HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();
		internal static List<GameObject> objects = new List<GameObject>();
		internal static string requested;
		internal static KeyCode pressed;

		/// <summary>The loaded scene's objects, in the order created.</summary>
		public static IReadOnlyList<GameObject> Objects { get { return objects; } }
		public static string Scene { get; private set; }
		public static int Frame { get; private set; }
		/// <summary>Set by Application.Quit.</summary>
		public static bool Quitting { get; internal set; }

		/// <summary>A builder creates the scene's objects, adds their components and wires the scripts.</summary>
		public static void Register (string scene, Action build) {
			builders[scene] = build;
		}

		/// <summary>Replaces the loaded scene with the named one at once.</summary>
		public static void Load (string scene) {
			objects = new List<GameObject>();
			touching.Clear();
			Scene = scene;
			builders[scene]();
		}

		/// <summary>A UI event, such as a button click, run in the next frame after Start.</summary>
		public static void Queue (Action uiEvent) {
			events.Enqueue(uiEvent);
		}

		/// <summary>Holds the key down for the next frame.</summary>
		public static void Press (KeyCode key) {
			pressed = key;
		}

		public static void Step () {
			Frame++;
			var fresh = objects.Where(o => o.active).SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => !s.started).ToList();
			fresh.ForEach(s => Call(s, "Awake"));
			fresh.ForEach(s => { s.started = true; Call(s, "Start"); });
			while (events.Count > 0) {
				events.Dequeue()();
			}
			foreach (var o in objects) {
				foreach (var s in o.GetComponents<MonoBehaviour>()) {
					if (o.active && s.started) {
						Call(s, "Update");
					}
				}
			}
			Collide();
			pressed = KeyCode.None;
			if (requested != null) {
				var scene = requested;
				requested = null;
				Load(scene);
			}
		}

		internal static IEnumerable<BoxCollider> Boxes () {
			return objects.Where(o => o.active).Select(o => o.GetComponent<BoxCollider>()).Where(b => b != null);
		}

		/// <summary>Two boxes that start to overlap call OnCollisionEnter on the scripts of both objects.</summary>
		static void Collide () {
			var boxes = Boxes().ToList();
			var now = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < boxes.Count; i++) {
				for (int j = i + 1; j < boxes.Count; j++) {
					var pair = (boxes[i], boxes[j]);
					if (!Physics.Overlaps(pair.Item1, pair.Item2.transform.position, pair.Item2.size)) {
						continue;
					}
					now.Add(pair);
					if (!touching.Contains(pair)) {
						Hit(pair.Item1.gameObject, pair.Item2.gameObject);
						Hit(pair.Item2.gameObject, pair.Item1.gameObject);
					}
				}
			}
			touching = now;
		}

		static void Hit (GameObject target, GameObject other) {
			foreach (var s in target.GetComponents<MonoBehaviour>()) {
				Call(s, "OnCollisionEnter", new Collision { gameObject = other });
			}
		}

		static void Call (MonoBehaviour script, string method, params object[] args) {
			var info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			info?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		/// <summary>The renderer's stand-in: the scene and frame, then a line an object.</summary>
		public static string View () {
			var view = new StringBuilder(Scene + ", frame " + Frame + "\n");
			foreach (var o in objects) {
				view.Append(o.name + " at " + Show(o.transform.position) + " rotation " + Show(o.transform.eulerAngles));
				if (!o.active) {
					view.Append(" inactive");
				}
				foreach (var c in o.components) {
					view.Append(c switch {
						Text t => " text \"" + t.text + "\"" + (t.alpha != 1 ? " alpha " + Show(t.alpha) : ""),
						Image i => " sprite " + (i.sprite?.name ?? "none") + " alpha " + Show(i.alpha),
						Renderer r => (r.enabled ? "" : " hidden") + " material " + (r.sharedMaterial?.name ?? "none"),
						AudioSource a => " audio " + (a.enabled ? "on" : "off") + " volume " + Show(a.volume) + " pitch " + Show(a.pitch),
						ParticleSystem p => " emission " + (p.enableEmission ? "on" : "off"),
						_ => ""
					});
				}
				view.Append('\n');
			}
			return view.ToString();
		}

		static string Show (float value) {
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}

		static string Show (Vector3 v) {
			return "(" + Show(v.x) + ", " + Show(v.y) + ", " + Show(v.z) + ")";
		}
	}
}
