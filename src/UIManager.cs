using UnityEngine;

/// <summary>
/// A screen that takes the args it is opened with.
/// </summary>
public interface IUIArgs
{
	void SetArgs(object[] args);
}

/// <summary>
/// Opens screens from their layouts under Resources/UI, each above the ones already open.
/// </summary>
public class UIManager : BaseSingleton<UIManager> {
	Transform canvas;

	/// <summary>
	/// Every caller passes false for both flags; nothing here reads them.
	/// </summary>
	public void OpenUI(string name, object[] args, bool flagA, bool flagB)
	{
		if (canvas == null)
		{
			canvas = new GameObject("Canvas").transform;
		}
		GameObject ui = GameObject.Instantiate(Resources.Load<GameObject>("UI/" + name));
		ui.name = name;
		UITools.AddChild(ui, canvas);
		IUIArgs receiver = ui.GetComponent<IUIArgs>();
		if (receiver != null)
		{
			receiver.SetArgs(args);
		}
	}

	/// <summary>
	/// The top screen, or null when none is open.
	/// </summary>
	public GameObject GetCurrentUI()
	{
		if (canvas == null || canvas.childCount == 0)
		{
			return null;
		}
		return canvas.GetChild(canvas.childCount - 1).gameObject;
	}

	public void CloseUI()
	{
		GameObject.Destroy(GetCurrentUI());
	}
}
