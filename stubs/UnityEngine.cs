// A stand-in for the Unity engine: only what the scripts call, and the engine's part of running them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute
	{
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero => new Vector3(0, 0, 0);

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static bool operator ==(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object o) => o is Vector3 v && this == v;
		public override int GetHashCode() => (x, y, z).GetHashCode();
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public float xMin => x;
		public float xMax => x + width;
		public float yMin => y;
		public float yMax => y + height;
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) => (int)Math.Round(f);
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Camera : Component
	{
		public Rect pixelRect;
		public bool orthographic;

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + p.x, c.y + p.y, c.z + p.z);
		}
	}

	public class GameObject
	{
		static List<GameObject> made = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public Transform transform;

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			transform = new Transform { gameObject = this, parent = parent?.transform };
			made.Add(this);
		}

		string path => transform.parent == null ? name : transform.parent.gameObject.path + "/" + name;

		public static GameObject Find(string name) => made.Find(g => g.path == name || g.path.EndsWith("/" + name));

		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			Send(c, "Awake");
			return c;
		}

		public void SendMessage(string method)
		{
			foreach (Component c in components)
				Send(c, method);
		}

		static void Send(Component c, string method)
		{
			c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
}
