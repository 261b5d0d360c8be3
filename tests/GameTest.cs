/*
 * Paths are resolved under the screen UIManager reports on top. Open and Tap each run one Engine
 * frame, so the screen's responses land before the test asserts. The assembly attribute turns off
 * parallel runs because every test shares the UIManager singleton and PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with no screen open and an empty save, and drives screens as the host does.
public abstract class GameTest : IDisposable
{
	protected GameTest()
	{
		// Clearing in the constructor too means a test also starts clean after test classes that
		// do not derive from this one.
		Dispose();
	}

	public void Dispose()
	{
		while (UIManager.Instance.GetCurrentUI() != null)
			UIManager.Instance.CloseUI();
		PlayerPrefs.DeleteAll();
	}

	protected static GameObject Top
	{
		get { return UIManager.Instance.GetCurrentUI(); }
	}

	protected static void Open(string name)
	{
		UIManager.Instance.OpenUI(name, null, false, false);
		Engine.Frame();
	}

	protected static void Tap(string path)
	{
		// Engine.Tap returns false when the tap does not reach the object, so a blocked tap fails
		// here with the path named.
		Assert.True(Engine.Tap(Top.transform.Find(path).gameObject), "tap reaches " + path);
		Engine.Frame();
	}

	protected static T Get<T>(string path)
	{
		return Top.transform.Find(path).GetComponent<T>();
	}

	protected static string TextOf(string path)
	{
		return Get<Text>(path).text;
	}

	protected static string Yesterday
	{
		// Uses DateTime's default string form, which is also what the tests read back with
		// DateTime.Parse.
		get { return DateTime.Now.AddDays(-1).ToString(); }
	}
}
