// Stand-in for the Unity engine: what the game's scripts call, and a scene that runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f, v.z * f);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public class Object {
		/// <summary>
		/// Adds and returns the original itself, where Unity returns a new copy.
		/// </summary>
		public static Object Instantiate (Object original) { Engine.objects.Add ((GameObject)original); return original; }
		public static void Destroy (Object obj) { Engine.objects.Remove ((GameObject)obj); }
	}

	public class GameObject : Object {
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new ();

		public GameObject () { transform = AddComponent<Transform> (); }

		public T AddComponent<T> () where T : Component, new () => (T)Add (new T ());

		internal Component Add (Component c) {
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component => (T)components.Find (c => c is T);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component { internal bool started; }

	public class Transform : Component {
		public Vector3 position, eulerAngles, localScale = new Vector3 (1, 1, 1);
		public Transform parent;
		public void Translate (Vector3 v) { position += v; }
		/// <summary>
		/// Sums angles without wrapping, so they can read -90 where Unity reads 270.
		/// </summary>
		public void Rotate (float x, float y, float z) { eulerAngles += new Vector3 (x, y, z); }
	}

	public class AudioClip : Object { }

	public class AudioSource : Component {
		public AudioClip clip;
		public void Play () { }
	}

	public class Collider2D : Component { }

	public class Camera : Component {
		public static Camera main = new ();
		public float orthographicSize = 5;
	}

	public static class Screen { public static int width, height; }

	public class SpriteRenderer : Component { public Sprite sprite; }

	public class Sprite : Object { public Bounds bounds; }

	public struct Bounds { public Vector3 size; }

	public static class Time { public static float deltaTime; }

	public static class Random {
		static System.Random random = new ();
		public static void InitState (int seed) { random = new System.Random (seed); }
		public static float Range (float min, float max) => min + (float)random.NextDouble () * (max - min);
	}

	public static class Resources {
		// Builds an object, out of the scene, from a prefab: {"class": {fields}, ...}.
		public static Object Load (string path, Type type) {
			GameObject prefab = new GameObject ();
			var json = JsonDocument.Parse (typeof (Resources).Assembly.GetManifestResourceStream (path));
			foreach (JsonProperty c in json.RootElement.EnumerateObject ())
				prefab.Add ((Component)c.Value.Deserialize (Type.GetType (c.Name), new JsonSerializerOptions { IncludeFields = true }));
			return prefab;
		}
	}

	// The engine's part: the scene, its frames and the messages it sends scripts.
	public static class Engine {
		public static List<GameObject> objects = new ();

		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			var scripts = objects.SelectMany (g => g.components).OfType<MonoBehaviour> ().ToList ();
			foreach (var s in scripts.Where (s => !s.started)) {
				s.started = true;
				Send (s, "Start");
			}
			// Updates scripts even when activeSelf is false, unlike Unity, which skips inactive
			// objects.
			foreach (var s in scripts.Where (s => objects.Contains (s.gameObject)))
				Send (s, "Update");
		}

		public static void Send (MonoBehaviour script, string method, params object[] args) {
			// Finds only non-public methods, so a public Start or Update never runs, unlike Unity.
			script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (script, args);
		}
	}
}

namespace UnityEngine.UI { }
