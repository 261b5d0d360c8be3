// The host: the engine's part for a console. Loads the save file, then reads commands from standard
// input: open NAME, tap PATH, wait SECONDS, show. Writes the save back at the end of input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// A wrong argument count exits with 2. A missing save file starts with empty prefs. The prefs
	/// are written back to the same path once input ends, which creates the file.
	/// </summary>
	static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- SAVEFILE");
			return 2;
		}
		if (File.Exists(args[0]))
			Engine.LoadPrefs(args[0]);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// The line is split at the first space only, so the argument keeps inner spaces: "tap
			// Panel/Buy Now" gives the command tap and the argument Panel/Buy Now. A blank line
			// gives the empty command.
			string[] words = line.Trim().Split(' ', 2);
			string arg = words.Length > 1 ? words[1].Trim() : string.Empty;
			switch (words[0])
			{
				case "open":
					// The frame after opening runs Start on the new screen's scripts before the
					// next command is read.
					UIManager.Instance.OpenUI(arg, null, false, false);
					Engine.Frame();
					break;
				case "tap":
					GameObject target = Find(arg);
					if (target == null)
						Console.WriteLine("no object " + arg);
					else if (!Engine.Tap(target))
						Console.WriteLine("tap does not reach " + arg);
					// A frame runs even when the tap reached nothing, so coroutines and tweens
					// still advance.
					Engine.Frame();
					break;
				case "wait":
					// Engine.Run takes round(seconds / 0.02) frames, so wait 1 runs 50. Text that
					// is not a number throws and ends the run before the save.
					Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture));
					break;
				case "show":
					Show();
					break;
				case "":
					break;
				default:
					Console.WriteLine("unknown command " + words[0]);
					break;
			}
		}
		Engine.SavePrefs(args[0]);
		return 0;
	}

	// PATH from the top screen's root, or a name that is unique under it, or the root's own name.
	static GameObject Find(string path)
	{
		// The lookup is tried in order: the root's own name, then a slash path through
		// Transform.Find, then a name search over all descendants. Two matches, such as two Icon
		// objects, give null, so a path is needed in that case.
		GameObject top = UIManager.Instance.GetCurrentUI();
		if (top == null)
			return null;
		if (path == top.name)
			return top;
		Transform found = top.transform.Find(path);
		if (found != null)
			return found.gameObject;
		List<Transform> named = new List<Transform>();
		Collect(top.transform, path, named);
		return named.Count == 1 ? named[0].gameObject : null;
	}

	/// <summary>
	/// The search is depth first, includes inactive objects and adds every descendant whose name
	/// matches.
	/// </summary>
	static void Collect(Transform parent, string name, List<Transform> named)
	{
		for (int i = 0; i < parent.childCount; i++)
		{
			if (parent.GetChild(i).name == name)
				named.Add(parent.GetChild(i));
			Collect(parent.GetChild(i), name, named);
		}
	}

	static void Show()
	{
		GameObject top = UIManager.Instance.GetCurrentUI();
		if (top == null)
		{
			Console.WriteLine("(no screen open)");
			return;
		}
		// Printing starts at the canvas, so every open screen is listed, with the top one last.
		Transform canvas = top.transform.parent;
		for (int i = 0; i < canvas.childCount; i++)
			Print(canvas.GetChild(i), string.Empty);
	}

	static void Print(Transform t, string path)
	{
		// An inactive object hides its whole subtree from the listing.
		if (!t.gameObject.activeSelf)
			return;
		List<string> parts = new List<string>();
		Text text = t.GetComponent<Text>();
		if (text != null)
			parts.Add("text=\"" + text.text + "\"");
		Image image = t.GetComponent<Image>();
		if (image != null)
			parts.Add((image.sprite != null ? "sprite=" + image.sprite.name + " " : string.Empty) + "color=" + image.color);
		Slider slider = t.GetComponent<Slider>();
		if (slider != null)
			parts.Add("value=" + slider.value.ToString("0.##", CultureInfo.InvariantCulture));
		Animator animator = t.GetComponent<Animator>();
		if (animator != null)
		{
			parts.Add("triggers=[" + string.Join(",", animator.triggers) + "]");
			foreach (KeyValuePair<string, bool> pair in animator.bools)
				parts.Add(pair.Key + "=" + pair.Value);
		}
		ParticleSystem particles = t.GetComponent<ParticleSystem>();
		if (particles != null)
			parts.Add(particles.isPlaying ? "particles playing" : "particles stopped");
		// A screen root prints as "== name"; descendants print as their path below it, such as
		// Panel/OK, followed by two spaces and their properties.
		Console.WriteLine((path == string.Empty ? "== " + t.name : path) + (parts.Count > 0 ? "  " + string.Join(" ", parts) : string.Empty));
		for (int i = 0; i < t.childCount; i++)
			Print(t.GetChild(i), path == string.Empty ? t.GetChild(i).name : path + "/" + t.GetChild(i).name);
	}
}
