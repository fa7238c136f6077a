// Stand-in for the Unity engine: only the members that the scripts and their host use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public Vector3 normalized { get { float m = Distance(this, new Vector3()); return m > 0 ? new Vector3(x / m, y / m, z / m) : this; } }
		public static float Distance(Vector3 a, Vector3 b) { Vector3 d = a - b; return (float)Math.Sqrt(Dot(d, d)); }
		public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
	}

	public class Transform {
		/// <summary>
		/// Here forward is a fixed field pointing along +z, whereas in Unity it is derived from the
		/// transform's rotation.
		/// </summary>
		public Vector3 position, forward = new Vector3(0, 0, 1);
		public List<GameObject> children = new List<GameObject>();
	}

	public class GameObject {
		public Transform transform = new Transform();
		public List<Component> components = new List<Component>();
		public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
		public Component GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }
		public T[] GetComponentsInChildren<T>() { return components.OfType<T>().Concat(transform.children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray(); }
		public void SendMessage(string method) {
			// Here a message that no component handles is silently ignored, whereas Unity's
			// default SendMessage logs an error when no receiver is found.
			foreach (Component c in components) c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
	}

	public class MonoBehaviour : Component {}

	public class Animator : Component {
		public Dictionary<string, object> parameters = new Dictionary<string, object>();
		public void SetFloat(string name, float value) { parameters[name] = value; }
		public void SetBool(string name, bool value) { parameters[name] = value; }
		public void SetTrigger(string name) { parameters[name] = true; }
	}

	public static class Time { public static float deltaTime; }
	public enum KeyCode { None, F }
	public static class Input {
		public static KeyCode keyUp;
		public static bool GetKeyUp(KeyCode key) { return key == keyUp; }
	}
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
	public static class Random {}
}
