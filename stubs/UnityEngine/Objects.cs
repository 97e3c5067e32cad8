// Stand-in for the Unity engine: objects and the components that the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();

		/// <summary>Unity 4's flag: an inactive object's scripts get no Awake, Start or Update.</summary>
		public bool active { get; set; } = true;

		public Transform transform { get; }

		/// <summary>The new object joins the loaded scene.</summary>
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public Component GetComponent (Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T> () where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T>().ToArray();
		}

		public Component AddComponent (Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	/// <summary>A game script: the player loop calls its Awake, Start, Update and OnCollisionEnter.</summary>
	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Transform : Component {
		public Vector3 position { get; set; }
		public Vector3 eulerAngles { get; set; }

		/// <summary>Rotates a local direction by eulerAngles: about z, then x, then y, in degrees.</summary>
		public Vector3 TransformDirection (Vector3 d) {
			float rad = MathF.PI / 180, z = eulerAngles.z * rad, x = eulerAngles.x * rad, y = eulerAngles.y * rad;
			d = new Vector3(d.x * MathF.Cos(z) - d.y * MathF.Sin(z), d.x * MathF.Sin(z) + d.y * MathF.Cos(z), d.z);
			d = new Vector3(d.x, d.y * MathF.Cos(x) - d.z * MathF.Sin(x), d.y * MathF.Sin(x) + d.z * MathF.Cos(x));
			return new Vector3(d.x * MathF.Cos(y) + d.z * MathF.Sin(y), d.y, -d.x * MathF.Sin(y) + d.z * MathF.Cos(y));
		}
	}

	public class AudioSource : Behaviour {
		public float volume { get; set; } = 1;
		public float pitch { get; set; } = 1;
	}

	public class Renderer : Component {
		public bool enabled { get; set; } = true;
		public Material sharedMaterial { get; set; }
	}

	public class Material : Object {
	}

	public class Sprite : Object {
	}

	public class ParticleSystem : Component {
		public bool enableEmission { get; set; } = true;
	}

	/// <summary>An axis-aligned box of this size at the object's position.</summary>
	public class BoxCollider : Component {
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);
	}

	public class Collision {
		public GameObject gameObject { get; internal set; }
	}
}
