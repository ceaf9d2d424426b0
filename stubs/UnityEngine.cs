// A stand-in for the Unity engine: what the scripts call, and the engine's part of running them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute
	{
	}

#pragma warning disable 660, 661
	public struct Vector3(float x, float y, float z)
	{
		public float x = x, y = y, z = z;
		public static Vector3 zero => default;
		/// <summary>
		/// This is an exact comparison, unlike Unity's ==, which also treats vectors that are
		/// nearly equal as equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b) => a.Equals(b);
		public static bool operator !=(Vector3 a, Vector3 b) => !a.Equals(b);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Rect(float x, float y, float width, float height)
	{
		public float width = width, height = height;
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

		/// <summary>
		/// Only adds the camera position, unlike Unity, which projects the screen point through the
		/// camera's view and projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + p.x, c.y + p.y, c.z + p.z);
		}
	}

	public class GameObject
	{
		static List<GameObject> made = new();
		List<Component> components = new();
		public string name;
		public Transform transform;

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			transform = new Transform { gameObject = this, parent = parent?.transform };
			made.Add(this);
		}

		string path => transform.parent == null ? name : transform.parent.gameObject.path + "/" + name;

		public static GameObject Find(string name) => made.Find(g => ("/" + g.path).EndsWith("/" + name));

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
