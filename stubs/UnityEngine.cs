// Stand-in for the Unity engine, which cannot be had here: only what src/ and the example call.
using System.Collections;
using System.Numerics;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// The copy gets no tag and is always active, unlike Unity, whose clone keeps the
			// original's tag and active state.
			var copy = new GameObject(((GameObject)original).components.Select(c => (Component)c.MemberwiseClone()).ToArray());
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			GameObject.scene.Add(copy);
			return copy;
		}

		public static void Destroy(Object obj, float t) => ((GameObject)obj).destroyAt = Time.time + t;
	}

	public class Component : Object { }

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
	}

	public class GameObject(params Component[] components) : Object {
		public static List<GameObject> scene = new();
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new();
		internal Component[] components = components;
		internal float? destroyAt;

		public void SetActive(bool value) => activeSelf = value;

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(g => g.activeSelf && g.tag == tag);

		public static void Frame(float seconds) {
			Time.time += seconds;
			scene.RemoveAll(g => g.destroyAt <= Time.time);
			foreach (var g in scene.ToList().Where(g => g.activeSelf))
				foreach (var script in g.components.OfType<MonoBehaviour>())
					script.Frame();
		}
	}

	public class MonoBehaviour : Component {
		List<IEnumerator> routines = new();
		bool started;

		/// <summary>
		/// The routine is only queued and first steps at the end of a Frame, after Update, while
		/// Unity runs it at once up to its first yield.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => routines.Add(routine);

		// Start once, then Update and the coroutines whose wait is over.
		internal void Frame() {
			if (!started)
				Call("Start");
			started = true;
			Call("Update");
			routines.RemoveAll(r => !(r.Current is WaitForSeconds w && Time.time < w.until) && !r.MoveNext());
		}

		void Call(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
	}

	public class WaitForSeconds(float seconds) {
		internal float until = Time.time + seconds;
	}

	public static class Time {
		public static float time;
	}

	public static class PlayerPrefs {
		public static Dictionary<string, int> ints = new();

		public static void SetInt(string key, int value) => ints[key] = value;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string asked;

		public static void LoadSceneAsync(string sceneName) => asked = sceneName;
	}
}

namespace UnityEngine.UI { }
