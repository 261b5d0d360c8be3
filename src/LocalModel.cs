using UnityEngine;

public class LocalModel : BaseSingleton<LocalModel> {
	/// <summary>
	/// Moves t by (x, y, z) on a screen wider than 16:9, and leaves it otherwise.
	/// </summary>
	public void SetUIToScreen(Transform t, float x, float y, float z)
	{
		if ((float)Screen.width / Screen.height > 16f / 9f)
		{
			t.localPosition = t.localPosition + new Vector3(x, y, z);
		}
	}
}
