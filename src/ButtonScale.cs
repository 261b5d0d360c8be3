using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Shrinks its object a little while pressed.
/// </summary>
public class ButtonScale : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
	Vector3 scale;

	public void OnPointerDown(PointerEventData eventData)
	{
		scale = transform.localScale;
		transform.localScale = scale * 0.9f;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		transform.localScale = scale;
	}
}
