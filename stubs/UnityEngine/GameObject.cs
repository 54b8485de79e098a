// A stand-in for the Unity engine: objects, components and the messages that Unity sends them.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		// Every object that exists; Find looks from the newest, so a new scene hides an older one.
		static readonly List<GameObject> objects = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return objects.FindLast(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		// Calls the method on each component that has it, private ones too; a component without it
		// is passed over.
		public void SendMessage(string methodName, object value)
		{
			foreach(var component in components.ToArray())
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if(method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				}
			}
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
