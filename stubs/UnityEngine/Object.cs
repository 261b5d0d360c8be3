// Stand-in for the Unity engine's Object: names, Instantiate (a whole tree with its components) and Destroy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject source = original as GameObject ?? (original as Component).gameObject;
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject clone = CloneTree(source, map);
			clone.name = source.name + "(Clone)";
			foreach (KeyValuePair<object, object> pair in map)
			{
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields(pair.Key, pair.Value, map);
			}
			Engine.ActiveChanged(clone, false);
			return (T)map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.SetActiveSilently(source.activeSelf);
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localScale = source.transform.localScale;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component component in source.GetComponents<Component>())
			{
				if (!(component is Transform))
					map[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType(), true));
			}
			for (int i = 0; i < source.transform.childCount; i++)
				CloneTree(source.transform.GetChild(i).gameObject, map).transform.Reparent(copy.transform);
			return copy;
		}

		// Copies what the engine would serialize: delegates and readonly (runtime) fields stay new;
		// references into the copied tree point at their copies.
		static void CopyFields(object from, object to, Dictionary<object, object> map)
		{
			for (Type type = from.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
			{
				// Every instance field that is not readonly and not a delegate is copied, private
				// ones included, unlike Unity's Instantiate, which copies only public or
				// SerializeField fields.
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (field.IsInitOnly || typeof(Delegate).IsAssignableFrom(field.FieldType))
						continue;
					object value = field.GetValue(from);
					object mapped;
					if (value != null && map.TryGetValue(value, out mapped))
						value = mapped;
					field.SetValue(to, value);
				}
			}
		}

		public static void Destroy(Object obj)
		{
			// Destroying a component takes its whole GameObject here, unlike Unity, which removes
			// only that component.
			Engine.Destroy(obj as GameObject ?? (obj as Component).gameObject);
		}

		public override string ToString()
		{
			return name;
		}
	}
}
