// A plain stand-in for the Unity engine, not the engine: objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public readonly GameObject parent;
		readonly List<GameObject> children = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			this.parent = parent;
			if (parent != null)
			{
				parent.children.Add(this);
			}
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy { get { return active && (parent == null || parent.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			bool wasActive = active;
			active = value;
			if (value && !wasActive)
			{
				Engine.AwakeActive();
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (Component component in components)
			{
				if (component is T)
				{
					found.Add((T)component);
				}
			}
			return found.ToArray();
		}

		/// <summary>
		/// Searches inactive children too, unlike Unity, whose GetComponentInChildren without
		/// includeInactive skips inactive objects.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < children.Count; i++)
			{
				found = children[i].GetComponentInChildren<T>();
			}
			return found;
		}

		// The active object of that name, as Unity's GameObject.Find.
		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		internal bool awoken, started;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		public bool enabled { get; set; } = true;

		/// <summary>
		/// Returns nothing here, whereas Unity's StartCoroutine returns a Coroutine handle.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Step(routine);
		}
	}
}
