// Stand-in for the game engine's GameObject: a named holder of components.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		/// <summary>
		/// This stub starts with no components, unlike Unity, which always adds a Transform.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
					return found;
			}
			return null;
		}
	}
}
