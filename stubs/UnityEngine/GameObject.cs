// Stand-in for the game engine's GameObject, Component, Transform and MonoBehaviour: not the
// engine. AddComponent runs the component's Awake as the engine does (on an inactive object, when
// it is activated, so scene settings can be filled in first), and SendMessage calls the named
// method on the object's components (how the engine delivers Start and native callbacks).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		private readonly List<Component> components = new List<Component>();

		private readonly List<Component> awaiting = new List<Component>();

		private bool active = true;

		/// <summary>
		/// The name argument is dropped, whereas Unity keeps it as the object's name.
		/// </summary>
		public GameObject(string name)
		{
			transform = Attach(new Transform());
		}

		public Transform transform { get; private set; }

		public T AddComponent<T>() where T : Component
		{
			T component = Attach((T)Activator.CreateInstance(typeof(T), true));
			if (active)
			{
				// Only Awake is delivered; Unity also calls OnEnable here on an active object.
				Invoke(component, "Awake", null);
			}
			else
			{
				awaiting.Add(component);
			}
			return component;
		}

		public void SetActive(bool value)
		{
			active = value;
			while (active && awaiting.Count > 0)
			{
				Component component = awaiting[0];
				awaiting.RemoveAt(0);
				Invoke(component, "Awake", null);
			}
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>
		/// A method name that no component declares is ignored silently; Unity's default
		/// RequireReceiver option logs an error instead.
		/// </summary>
		public void SendMessage(string methodName)
		{
			Deliver(methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			Deliver(methodName, new object[] { value });
		}

		private void Deliver(string methodName, object[] args)
		{
			foreach (Component component in components.ToArray())
			{
				Invoke(component, methodName, args);
			}
		}

		private T Attach<T>(T component) where T : Component
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		internal void Detach(Component component)
		{
			components.Remove(component);
		}

		internal override void OnDestroyed()
		{
			foreach (Component component in components.ToArray())
			{
				Destroy(component);
			}
		}

		private static void Invoke(Component component, string methodName, object[] args)
		{
			int count = (args == null) ? 0 : args.Length;
			for (Type type = component.GetType(); type != null; type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (method.Name == methodName && method.GetParameters().Length == count)
					{
						method.Invoke(component, args);
						return;
					}
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal override void OnDestroyed()
		{
			if (!ReferenceEquals(gameObject, null))
			{
				gameObject.Detach(this);
			}
		}
	}

	public class Transform : Component
	{
		private Vector3 scale = Vector3.one;

		public Vector3 localScale
		{
			get { return scale; }
			set { scale = value; }
		}
	}

	public class MonoBehaviour : Component
	{
	}
}
