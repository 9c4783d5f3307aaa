// A plain stand-in for the Unity engine, which can't run here: only the members that src/ and example/ call.
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		public static implicit operator bool (Object o) {
			return o != null;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		static List<GameObject> made = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public bool activeInHierarchy = true;
		public Transform transform = new Transform ();
		public GameObject (string name) {
			this.name = name;
			made.Add (this);
		}
		public void SetActive (bool value) {
			activeInHierarchy = value;
		}
		public T GetComponent<T> () where T : Component {
			return components.Find (c => c is T) as T;
		}
		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			Call (component, "Awake");
			return component;
		}
		/// <summary>
		/// A missing method is skipped silently here, whereas Unity by default logs an error when
		/// no component receives the message.
		/// </summary>
		public void SendMessage (string method) {
			foreach (Component component in components) {
				Call (component, method);
			}
		}
		static void Call (Component component, string method) {
			component.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
		}
		/// <summary>
		/// Returns the newest active match among every object ever made, because none is ever
		/// removed here; Unity searches only live objects.
		/// </summary>
		public static GameObject Find (string name) {
			return made.FindLast (o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public Vector3 forward { get { return Vector3.Transform (Vector3.UnitZ, rotation); } }
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			Quaternion turn = Quaternion.CreateFromAxisAngle (Vector3.Normalize (axis), angle * System.MathF.PI / 180);
			position = point + Vector3.Transform (position - point, turn);
			rotation = turn * rotation;
		}
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Material : Object {
	}

	public class Light : Component {
		public float intensity;
		public Color color;
	}

	public class TextMesh : Component {
		public string text;
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public AudioClip clip;
		/// <summary>
		/// Empty here, unlike Unity, which plays the clip.
		/// </summary>
		public void Play () {
		}
	}

	public static class RenderSettings {
		public static Material skybox;
		public static Color fogColor;
		public static float fogDensity;
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Random {
		static System.Random random = new System.Random ();
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}
}

namespace UnityEngine.UI {
}

namespace UnityEngine.EventSystems {

	public interface IPointerClickHandler {
		void OnPointerClick (PointerEventData eventData);
	}

	public class PointerEventData {
	}
}
