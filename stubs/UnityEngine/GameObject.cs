// Stand-in for the Unity engine's GameObject: a named node of the Transform tree holding components.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;
		bool active = true;
		// Part of a loaded layout (a prefab): never awake, only copied by Instantiate.
		internal bool asset;
		internal bool destroyed;

		public GameObject(string name)
		{
			this.name = name;
			ownTransform = (Transform)Attach(new Transform());
		}

		public Transform transform
		{
			get { return ownTransform; }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return !asset && !destroyed && active && (ownTransform.parent == null || ownTransform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			active = value;
			Engine.ActiveChanged(this, was);
		}

		internal void SetActiveSilently(bool value)
		{
			active = value;
		}

		internal Component Attach(Component component)
		{
			component.owner = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = (T)Attach(new T());
			if (activeInHierarchy)
				Engine.Awake(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T)
					return (T)(object)component;
			}
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component component in components)
			{
				if (component is T)
					found.Add((T)(object)component);
			}
			return found.ToArray();
		}
	}
}
