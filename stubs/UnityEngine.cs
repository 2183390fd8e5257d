// A plain stand-in for the Unity engine, with just what src/ calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3 (float x, float y, float z);
	public record struct Color (float r, float g, float b, float a);
	public class Transform { public Vector3 position, localScale; }
	public static class Time { public static float deltaTime; }

	public static class Random {
		public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
		public static float Range (float min, float max) => min + System.Random.Shared.NextSingle () * (max - min);
	}

	public class Object {
		bool destroyed;
		/// <summary>
		/// Flags the object at once, whereas Unity destroys it only after the current frame.
		/// </summary>
		public static void Destroy (Object obj) => obj.destroyed = true;
		public static implicit operator bool (Object obj) => obj != null && !obj.destroyed;
	}

	public class GameObject : Object {
		public Transform transform = new ();
		internal List<Component> components = new ();

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		/// <summary>
		/// Finds only non-public methods, whereas Unity also calls public ones.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
	}

	public class MonoBehaviour : Component { }
	public class SpriteRenderer : Component { public int sortingOrder; public Color color; }
	public class Camera : Component { public static Camera main = new GameObject ().AddComponent<Camera> (); }
}
