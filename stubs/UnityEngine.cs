// Stand-in for the Unity engine: one scene kept as a list, and the console in place of the screen.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		public static RuntimePlatform platform;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	public class Object {
		public static void DontDestroyOnLoad(Object target) {
		}

		/// <summary>
		/// Removes the object and calls OnDestroy at once, where Unity defers destruction to the
		/// end of the frame.
		/// </summary>
		public static void Destroy(GameObject target) {
			Console.WriteLine(target.name + " destroyed");
			GameObject.scene.Remove(target);
			target.component.Call("OnDestroy");
		}

		public static implicit operator bool(Object target) => target != null;
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new();
		internal MonoBehaviour component;
		public string name;
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(item => item.name == name);

		public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));

		public void AddComponent(MonoBehaviour component) {
			component.gameObject = this;
			this.component = component;
			// Start runs right after Awake here, where Unity delays it until just before the first
			// Update.
			component.Call("Awake");
			component.Call("Start");
		}
	}

	public class Transform {
		List<Transform> children = new();
		public GameObject gameObject;
		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent) => parent.children.Add(this);
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;

		internal void Call(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
	}
}

namespace UnityEngine.UI {
}
