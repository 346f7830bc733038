// Stand-in for the Unity engine: no clock, drawing, animation or sound.
using System.Reflection;

namespace UnityEngine {

	public struct Color {
		public float r, g, b, a;
	}

	public struct Vector3 {
		public static Vector3 right => new ();
		public static Vector3 operator * (Vector3 vector, float value) => vector;
	}

	public class GameObject {
		readonly List<Component> components = new ();
		public string tag;
		public bool activeSelf;
		public GameObject (string tag = "") => this.tag = tag;
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public T[] GetComponentsInChildren<T> () => components.OfType<T> ().ToArray ();
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform = new ();
		public string tag => gameObject.tag;
		public T GetComponent<T> () => gameObject.GetComponentsInChildren<T> ().FirstOrDefault ();
		public void SendMessage (string method, params object[] values) {
			// Only this component's non-public methods are reached here; Unity also calls public
			// ones, on every script of the GameObject.
			GetType ().GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, values);
		}
	}

	public class MonoBehaviour : Component {
		public bool enabled = true;
		public void StartCoroutine (System.Collections.IEnumerator routine) {
			// Runs the whole coroutine at once, ignoring its yields; Unity resumes it over later
			// frames.
			while (routine.MoveNext ()) { }
		}
	}

	public class Transform {
		public Transform parent;
		public void Rotate (Vector3 angles) { }
	}

	public class Animator : Component {
		public void Play (string state, int layer, float time) { }
		public void SetBool (string name, bool value) { }
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public float volume;
		public void Play () { }
		public void PlayOneShot (AudioClip clip, float volume) { }
		public void Stop () { }
	}

	public class Collider : Component { }

	public class CanvasGroup : Component {
		public float alpha;
	}

	public class Material {
		public Color color;
	}

	public class AudioClip { }

	public class WaitForSeconds {
		public WaitForSeconds (float seconds) { }
	}

	public static class Resources {
		/// <summary>
		/// Always gives a new object here; Unity returns null when nothing is at the path.
		/// </summary>
		public static T Load<T> (string path) where T : new () => new ();
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new ();
		public static int GetInt (string key) => values.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => values [key] = value;
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.Analytics {
	public static class Analytics {
		public static void CustomEvent (string name) { }
	}
}
