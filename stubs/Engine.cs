// Stand-in for the Unity player's part of the engine: the scene, the frame clock
// (frames of 1/30 s), Invokes, and the input that a player gives (taps on tk2d
// buttons, drags, trigger contacts). The example and the tests drive it alike.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<double, Action>> invokes = new List<KeyValuePair<double, Action>>();
		internal static double time;
		static GameObject scene;

		// A new scene: an object named like the script with a capital first letter holds it,
		// each public GameObject field gets the object of its name, then its Start.
		public static void Load(string script)
		{
			objects.Clear();
			invokes.Clear();
			Type type = typeof(Engine).Assembly.GetType(script);
			scene = GameObject.Find(char.ToUpper(script[0]) + script.Substring(1));
			MonoBehaviour behaviour = (MonoBehaviour)scene.AddComponent(type);
			foreach (FieldInfo field in type.GetFields())
			{
				if (field.FieldType == typeof(GameObject)) field.SetValue(behaviour, GameObject.Find(field.Name));
			}
			behaviour.started = true;
			behaviour.Receive("Start", null);
		}

		// A script that the scene holds on an object.
		public static void Add(string name, string script)
		{
			GameObject.Find(name).AddComponent(typeof(Engine).Assembly.GetType(script));
		}

		public static void Tag(string name, string tag)
		{
			GameObject.Find(name).tag = tag;
		}

		// A tk2dButton press: where the button is enabled, the message goes to the scene's object.
		public static void Click(string name, string message, object value = null)
		{
			if (GameObject.Find(name).GetComponent<tk2dButton>().enabled) scene.SendMessage(message, value);
		}

		public static void Drag(string name, float x, float y)
		{
			GameObject gameObject = GameObject.Find(name);
			Input.mousePosition = gameObject.transform.position;
			gameObject.Receive("OnMouseDown", null);
			Frame();
			Input.mousePosition = new Vector3(x, y, 0);
			gameObject.Receive("OnMouseDrag", null);
			Frame();
			gameObject.Receive("OnMouseUp", null);
			Frame();
		}

		public static void Enter(string a, string b) { Contact("OnTriggerEnter", a, b); }

		public static void Exit(string a, string b) { Contact("OnTriggerExit", a, b); }

		static void Contact(string message, string a, string b)
		{
			BoxCollider colliderA = GameObject.Find(a).GetComponent<BoxCollider>();
			BoxCollider colliderB = GameObject.Find(b).GetComponent<BoxCollider>();
			if (colliderA == null || colliderB == null || !colliderA.enabled || !colliderB.enabled) return;
			colliderA.gameObject.Receive(message, colliderB);
			colliderB.gameObject.Receive(message, colliderA);
		}

		public static void Wait(float seconds)
		{
			for (int i = (int)Math.Round(seconds * 30); i > 0; i--) Frame();
		}

		// One frame: Start where due, Update, then the Invokes whose time has come.
		public static void Frame()
		{
			time += Time.deltaTime;
			foreach (GameObject gameObject in objects.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour == null || !behaviour.enabled || !gameObject.activeSelf || !objects.Contains(gameObject)) continue;
					if (!behaviour.started)
					{
						behaviour.started = true;
						behaviour.Receive("Start", null);
					}
					behaviour.Receive("Update", null);
				}
			}
			invokes.Sort((p, q) => p.Key.CompareTo(q.Key));
			while (invokes.Count > 0 && invokes[0].Key <= time + 1e-6)
			{
				Action action = invokes[0].Value;
				invokes.RemoveAt(0);
				action();
			}
		}

		// One line: position, scale, z rotation, sprite and alpha, text, active, button, collider, sound, particles.
		public static string Show(string name)
		{
			GameObject gameObject = GameObject.Find(name);
			Transform transform = gameObject.transform;
			tk2dSprite sprite = gameObject.GetComponent<tk2dSprite>();
			BoxCollider collider = gameObject.GetComponent<BoxCollider>();
			return string.Format(CultureInfo.InvariantCulture,
				"{0} position ({1}, {2}) scale ({3}, {4}) rotation {5} sprite {6} alpha {7} text \"{8}\" active {9} button {10} collider {11} sound {12} particles {13}",
				name, transform.position.x, transform.position.y, transform.localScale.x, transform.localScale.y, transform.eulerAngles.z,
				sprite.spriteName ?? "-", sprite.color.a, gameObject.GetComponent<tk2dTextMesh>().text, gameObject.activeSelf,
				gameObject.GetComponent<tk2dButton>().enabled, collider == null ? "gone" : collider.enabled.ToString(),
				gameObject.GetComponent<AudioSource>().isPlaying, gameObject.GetComponent<ParticleSystem>().isPlaying);
		}
	}
}
