// Stand-in for Unity and Control Freak 2, which can't be had here: only what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Component transform => this;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class MonoBehaviour : Component {}

	public class GameObject {
		public List<Component> components = new();
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName) {
			foreach (Component c in components) {
				// A missing method is skipped silently here, unlike Unity, which by default logs
				// an error when no receiver is found.
				c.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(c, null);
			}
		}
	}

	public class Rigidbody : Component {
		public RigidbodyConstraints constraints;
	}

	public enum RigidbodyConstraints {
		None, FreezePositionX = 1, FreezePositionY = 2, FreezePositionZ = 4, FreezeRotationX = 8, FreezeRotationY = 16, FreezeRotationZ = 32
	}

	public class AnimationState {
		public float speed = 1f;
	}

	public class Animation : Component {
		Dictionary<string, AnimationState> states = new();
		public string playing;
		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new();
		/// <summary>
		/// Only records the name, unlike Unity, which fades the clip in.
		/// </summary>
		public void CrossFade(string name) { playing = name; }
	}

	public static class PlayerPrefs {
		public static Dictionary<string, int> values = new();
		public static void SetInt(string key, int value) { values[key] = value; }
	}

	public static class Application {
		public static string loadedLevel;
		public static void LoadLevel(string name) { loadedLevel = name; }
	}
}

namespace ControlFreak2 {
	public static class CF2Input {
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string name) => axes.GetValueOrDefault(name);
	}
}
