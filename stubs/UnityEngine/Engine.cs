// Stand-in for what only the engine's player does: the script lifecycle, frames of fixed length,
// coroutines, taps, and keeping PlayerPrefs in a save file between runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameLength = 0.02f;
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Action> updates = new List<Action>();
		internal static int frameCount;

		static void Call(MonoBehaviour behaviour, string method)
		{
			for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (info != null)
				{
					info.Invoke(behaviour, null);
					return;
				}
			}
		}

		internal static void Awake(Component component)
		{
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour == null)
				return;
			if (!behaviour.awoken)
			{
				behaviour.awoken = true;
				behaviours.Add(behaviour);
				Call(behaviour, "Awake");
			}
			Call(behaviour, "OnEnable");
		}

		// Called after a change that may have turned go on or off in the hierarchy.
		internal static void ActiveChanged(GameObject go, bool was)
		{
			if (go.activeInHierarchy != was)
				Walk(go, !was);
		}

		// go itself has just turned on or off; of its children, only the active ones follow.
		static void Walk(GameObject go, bool enable)
		{
			foreach (MonoBehaviour behaviour in go.GetComponents<MonoBehaviour>())
			{
				if (enable)
					Awake(behaviour);
				else
					Call(behaviour, "OnDisable");
			}
			for (int i = 0; i < go.transform.childCount; i++)
				if (go.transform.GetChild(i).gameObject.activeSelf)
					Walk(go.transform.GetChild(i).gameObject, enable);
		}

		internal static void Destroy(GameObject go)
		{
			if (go.activeInHierarchy)
				Walk(go, false);
			DestroyTree(go);
			go.transform.Reparent(null);
		}

		static void DestroyTree(GameObject go)
		{
			go.destroyed = true;
			foreach (MonoBehaviour behaviour in go.GetComponents<MonoBehaviour>())
			{
				if (behaviour.awoken)
					Call(behaviour, "OnDestroy");
				behaviours.Remove(behaviour);
			}
			for (int i = 0; i < go.transform.childCount; i++)
				DestroyTree(go.transform.GetChild(i).gameObject);
		}

		// Runs a coroutine to its next yield and notes what it waits for.
		internal static void Resume(Coroutine coroutine)
		{
			if (!coroutine.routine.MoveNext())
			{
				coroutines.Remove(coroutine);
				return;
			}
			WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
			coroutine.wakeFrame = frameCount + 1;
			coroutine.wakeTime = wait == null ? 0f : Time.time + wait.seconds;
			if (!coroutines.Contains(coroutine))
				coroutines.Add(coroutine);
		}

		// One frame: time moves on, new scripts start, coroutines and tweens go on.
		public static void Frame()
		{
			frameCount++;
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
			{
				if (!behaviour.started && behaviour.gameObject.activeInHierarchy)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (Coroutine coroutine in coroutines.ToArray())
			{
				if (coroutine.owner.gameObject.destroyed)
					coroutines.Remove(coroutine);
				else if (frameCount >= coroutine.wakeFrame && Time.time >= coroutine.wakeTime)
					Resume(coroutine);
			}
			foreach (Action update in updates.ToArray())
				update();
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds / FrameLength); i++)
				Frame();
		}

		// A tap reaches go only while it is shown and its graphic, if any, takes raycasts.
		public static bool Tap(GameObject go)
		{
			UnityEngine.UI.Graphic graphic = go.GetComponent<UnityEngine.UI.Graphic>();
			if (!go.activeInHierarchy || (graphic != null && !graphic.raycastTarget))
				return false;
			PointerEventData data = new PointerEventData();
			foreach (IPointerDownHandler handler in go.GetComponents<IPointerDownHandler>())
				handler.OnPointerDown(data);
			foreach (IPointerUpHandler handler in go.GetComponents<IPointerUpHandler>())
				handler.OnPointerUp(data);
			foreach (IPointerClickHandler handler in go.GetComponents<IPointerClickHandler>())
				handler.OnPointerClick(data);
			return true;
		}

		// Save file: one line a key, "name int|float|string value".
		public static void LoadPrefs(string path)
		{
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split(' ', 3);
				if (parts.Length < 3)
					continue;
				if (parts[1] == "int")
					PlayerPrefs.SetInt(parts[0], int.Parse(parts[2]));
				else if (parts[1] == "float")
					PlayerPrefs.SetFloat(parts[0], float.Parse(parts[2]));
				else
					PlayerPrefs.SetString(parts[0], parts[2]);
			}
		}

		public static void SavePrefs(string path)
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in PlayerPrefs.values)
				lines.Add(pair.Key + " " + (pair.Value is int ? "int" : pair.Value is float ? "float" : "string") + " " + pair.Value);
			File.WriteAllLines(path, lines);
		}
	}
}
