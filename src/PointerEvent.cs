/*
 * Lets code attach plain GameObject callbacks to Unity UI pointer events. Get returns the single
 * PointerEvent on a GameObject, adding one if it is missing, and each pointer interface method
 * calls its matching delegate field when that field is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class PointerEvent : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler {
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate downCall;
    public VoidDelegate upCall;
    public VoidDelegate enterCall;
    public VoidDelegate exitCall;
    public VoidDelegate clickCall;
    /// <summary>
    /// Reusing an existing component means that assigning a callback field replaces the earlier
    /// handler rather than adding a second listener.
    /// </summary>
    public static PointerEvent Get(GameObject go)
    {
        PointerEvent listener = go.GetComponent<PointerEvent>();
        if (listener == null) listener = go.AddComponent<PointerEvent>();
        return listener;
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        if (downCall != null)
            downCall(gameObject);
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        if (upCall != null)
            upCall(gameObject);
    }
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (enterCall != null)
            enterCall(gameObject);
    }
    public void OnPointerExit(PointerEventData eventData)
    {
        if (exitCall != null)
            exitCall(gameObject);
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        if (clickCall != null)
            clickCall(gameObject);
    }
}
