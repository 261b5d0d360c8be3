// Stand-in for small Unity engine types: Vector3, Color, Time, Screen, Random, Debug, PlayerPrefs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one
		{
			get { return new Vector3(1f, 1f, 1f); }
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get { return new Color(1f, 1f, 1f, 1f); }
		}

		public static Color black
		{
			get { return new Color(0f, 0f, 0f, 1f); }
		}

		public static Color gray
		{
			get { return new Color(0.5f, 0.5f, 0.5f, 1f); }
		}

		/// <summary>
		/// This stub prints white, black or gray by name; Unity always prints the RGBA numbers.
		/// </summary>
		public override string ToString()
		{
			return this.Equals(white) ? "white" : this.Equals(black) ? "black" : this.Equals(gray) ? "gray" : string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	// Time follows the frames, so a run repeats.
	public static class Time
	{
		public static float time
		{
			get { return Engine.frameCount * Engine.FrameLength; }
		}

		public static float deltaTime
		{
			get { return Engine.FrameLength; }
		}

		public static float realtimeSinceStartup
		{
			get { return time; }
		}
	}

	/// <summary>
	/// These are fixed 1920x1080 fields here; in Unity they are read-only properties of the real
	/// screen.
	/// </summary>
	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Random
	{
		/// <summary>
		/// The fixed seed makes every run draw the same sequence; Unity seeds differently on each
		/// run.
		/// </summary>
		static readonly System.Random source = new System.Random(1);

		// Upper bound excluded.
		public static int Range(int min, int max)
		{
			return source.Next(min, max);
		}

		public static float value
		{
			get { return (float)source.NextDouble(); }
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	// Typed store; the engine keeps it between runs (here: Engine.LoadPrefs / SavePrefs).
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		static T Get<T>(string key, T defaultValue)
		{
			object value;
			return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Get(key, defaultValue);
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return Get(key, defaultValue);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteKey(string key)
		{
			values.Remove(key);
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		/// <summary>
		/// Save writes nothing here, unlike Unity, which writes to disk; Engine.SavePrefs stores
		/// the values instead.
		/// </summary>
		public static void Save()
		{
		}
	}
}
