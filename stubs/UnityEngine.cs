// A plain stand-in for the Unity engine, with only the members this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
	}

	public struct Vector3 {
		public float z;
	}

	public static class Mathf {
		public static float Abs (float f) => System.Math.Abs (f);
		public static float Lerp (float a, float b, float t) => a + (b - a) * t;
	}

	public class GameObject {
		static List<GameObject> all = new ();
		List<Component> components = new ();
		public string tag;
		public Transform transform;

		/// <summary>
		/// The argument becomes the tag here, whereas Unity's constructor sets the name and leaves
		/// new objects tagged Untagged.
		/// </summary>
		public GameObject (string tag) {
			this.tag = tag;
			transform = AddComponent<Transform> ();
			all.Add (this);
		}

		public static GameObject FindGameObjectWithTag (string tag) => all.Find (o => o.tag == tag);

		public T GetComponent<T> () where T : Component => (T) components.Find (c => c is T);

		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public void SendMessage (string name, params object[] args) {
			foreach (var c in components)
				c.GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (c, args);
		}
	}
}
