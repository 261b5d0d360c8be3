// Stand-in for the Unity engine's Resources and assets: reads the Resources folder copied beside the
// program. TextAsset from a .bytes file, GameObject from a layout (.txt), Sprite and AudioClip as blank
// placeholders named after the path's last part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, GameObject> layouts = new Dictionary<string, GameObject>();

		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string last = path.Substring(path.LastIndexOf('/') + 1);
			if (typeof(T) == typeof(TextAsset))
				return File.Exists(file + ".bytes") ? (T)(Object)new TextAsset(last, File.ReadAllBytes(file + ".bytes")) : null;
			if (typeof(T) == typeof(GameObject))
			{
				if (!layouts.ContainsKey(path) && File.Exists(file + ".txt"))
					layouts[path] = Layout(File.ReadAllLines(file + ".txt"));
				return layouts.ContainsKey(path) ? (T)(Object)layouts[path] : null;
			}
			T placeholder = (T)Activator.CreateInstance(typeof(T), true);
			placeholder.name = last;
			return placeholder;
		}

		// A layout: the root's line, then one line an object, its path under the root, then its
		// components by type name, "inactive", and "field=a,b" for the sprites of a sprite list field.
		static GameObject Layout(string[] lines)
		{
			GameObject root = null;
			foreach (string line in lines)
			{
				string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0 || words[0].StartsWith("#"))
					continue;
				int slash = words[0].LastIndexOf('/');
				GameObject go = new GameObject(words[0].Substring(slash + 1));
				go.asset = true;
				if (root == null)
					root = go;
				else
					go.transform.SetParent(slash < 0 ? root.transform : root.transform.Find(words[0].Substring(0, slash)));
				for (int i = 1; i < words.Length; i++)
				{
					if (words[i] == "inactive")
						go.SetActiveSilently(false);
					else if (words[i].Contains("="))
						SetSprites(go, words[i].Split('=')[0], words[i].Split('=')[1].Split(','));
					else
						go.Attach((Component)Activator.CreateInstance(ComponentType(words[i])));
				}
			}
			return root;
		}

		static Type ComponentType(string name)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				foreach (Type type in assembly.GetExportedTypes())
				{
					if (type.Name == name && typeof(Component).IsAssignableFrom(type))
						return type;
				}
			}
			throw new ArgumentException("No component type " + name);
		}

		static void SetSprites(GameObject go, string fieldName, string[] names)
		{
			foreach (Component component in go.GetComponents<Component>())
			{
				FieldInfo field = component.GetType().GetField(fieldName);
				if (field == null)
					continue;
				IList sprites = field.FieldType.IsArray ? (IList)new Sprite[names.Length] : (IList)Activator.CreateInstance(field.FieldType);
				for (int i = 0; i < names.Length; i++)
				{
					Sprite sprite = new Sprite();
					sprite.name = names[i];
					if (sprites.IsFixedSize)
						sprites[i] = sprite;
					else
						sprites.Add(sprite);
				}
				field.SetValue(component, sprites);
			}
		}
	}

	public class TextAsset : Object
	{
		public readonly byte[] bytes;

		public TextAsset(string name, byte[] bytes)
		{
			this.name = name;
			this.bytes = bytes;
		}
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	// Records what the scripts set; the host shows it.
	public class Animator : Behaviour
	{
		public readonly HashSet<string> triggers = new HashSet<string>();
		public readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>();

		public void SetTrigger(string name)
		{
			triggers.Add(name);
		}

		public void ResetTrigger(string name)
		{
			triggers.Remove(name);
		}

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}
}
