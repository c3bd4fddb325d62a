// Stand-in for the Unity engine: only the parts that RotateTyres and the example use.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class HideInInspector : Attribute { }

	public class WaitForSeconds {
		public WaitForSeconds(float seconds) { }
	}

	public class Transform {
		public Vector3 position, eulerAngles;
		public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		/// <summary>
		/// Runs the routine only up to its first yield, unlike Unity, which resumes the coroutine
		/// on later frames, so no wait ever ends.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => routine.MoveNext();
	}

	public class GameObject {
		static readonly List<GameObject> all = new();
		readonly List<MonoBehaviour> components = new();
		public Transform transform = new();
		public string tag;
		public GameObject() => all.Add(this);
		public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.tag == tag);
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(c => c is T);
		public void SendMessage(string method) {
			foreach (var c in components)
				c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
}
