// Stand-in for UnityEngine.UI: Image, Text and Slider hold what a screen shows; the host prints it.
namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = Color.white;
		public bool raycastTarget = true;
	}

	public class Image : Graphic
	{
		public Sprite sprite;

		// Sprites are blank placeholders here, so there is no size to take.
		public void SetNativeSize()
		{
		}
	}

	public class Text : Graphic
	{
		public string text = string.Empty;
	}

	public class Slider : MonoBehaviour
	{
		float current;

		public float value
		{
			get { return current; }
			set { current = System.Math.Clamp(value, 0f, 1f); }
		}
	}
}
