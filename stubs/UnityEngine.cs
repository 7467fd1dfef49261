// A plain stand-in for the Unity engine: only the members that the scripts, example and tests call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return $"({x}, {y}, {z})";
		}
	}

	public struct Quaternion
	{
	}

	public class Object
	{
		public string name;

		// Deferred: the object leaves the scene at the first step t seconds on.
		public static void Destroy(GameObject obj, float t = 0f)
		{
			obj.destroyAt = Engine.time + t;
		}

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject(original.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var script in original.components)
			{
				copy.Add((Component)script.MemberwiseClone());
			}
			return copy;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new();
		internal List<Component> components = new();
		internal float? destroyAt;

		public GameObject(string name)
		{
			this.name = name;
			transform.gameObject = this;
			Engine.scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Add(new T());
		}

		internal Component Add(Component script)
		{
			script.gameObject = this;
			components.Add(script);
			Engine.starting.Add(script);
			return script;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public new string name => gameObject.name;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider : Component
	{
	}

	public class AudioClip : Object
	{
	}

	public static class AudioSource
	{
		// No sound device here: the clip and the point are written out instead.
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.WriteLine($"sound {clip.name} at {position}");
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}
	}

	public static class Engine
	{
		public static float time;
		public static List<GameObject> scene = new();
		internal static List<Component> starting = new();

		// The engine's loop: starts the new scripts, moves the clock on, removes the objects due.
		public static void Step(float seconds)
		{
			var scripts = starting.ToArray();
			starting.Clear();
			foreach (var script in scripts)
			{
				script.GetType().GetMethod("Start")?.Invoke(script, null);
			}
			time += seconds;
			scene.RemoveAll(obj => obj.destroyAt <= time);
		}
	}
}
