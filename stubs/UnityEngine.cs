// A stand-in for the Unity engine.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public object[] components;

		public T GetComponent<T> ()
		{
			return (T) Array.Find (components, component => component is T);
		}

		public void SendMessage (string methodName, params object[] arguments)
		{
			// Unlike Unity, this throws when no non-public instance method has that name.
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, arguments);
		}
	}

	public class Rigidbody
	{
		public Vector3 velocity;
	}

	public struct Vector3
	{
		public float y;
	}

	public struct Mathf
	{
		public static float Abs (float value)
		{
			return Math.Abs (value);
		}
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent) { }
	}

	public class Animator
	{
		public void SetBool (string name, bool value)
		{
			Console.WriteLine ("animator " + name + " " + value);
		}
	}

	public class Collider { }
}

namespace UnityEngine.Events
{
	public struct UnityEvent
	{
		Action listeners;

		public void AddListener (Action listener)
		{
			listeners += listener;
		}

		public void Invoke ()
		{
			listeners?.Invoke ();
		}
	}
}
