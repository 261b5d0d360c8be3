using UnityEngine;
using UnityEngine.UI;

public class TipController : BaseSingleton<TipController> {
	public enum ImageType
	{
		Box,
	}

	/// <summary>
	/// Opens the "Tips" screen with the image named after type; a tap closes it.
	/// </summary>
	public void OpenTips(ImageType type)
	{
		UIManager.Instance.OpenUI("Tips", null, false, false);
		GameObject tips = UIManager.Instance.GetCurrentUI();
		UITools.RecursiveSearch(tips.transform, "Image").GetComponent<Image>().sprite = Resources.Load<Sprite>("Tips/" + type);
		PointerEvent.Get(tips).clickCall = go => UIManager.Instance.CloseUI();
	}
}
