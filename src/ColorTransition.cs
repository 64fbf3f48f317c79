/*
 * Tints the Image on the same GameObject with one of three colors as a pointer hovers, presses and
 * releases over it, going back to the normal color each time the component is enabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using UnityEngine.UI;

public class ColorTransition : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler {
    public Color normal;
    public Color pointerEnter;
    public Color pointerDown;

    private Image image;
    /// <summary>
    /// Remembers hover so that a release can choose the hover tint or the normal one.
    /// </summary>
    private bool pointerInside;

    protected virtual void Awake() {
        image = GetComponent<Image>();
    }

    protected virtual void OnEnable() {
        image.color = normal;
    }

    ///**************  Pointer Event Handlers  ***************/

    public void OnPointerEnter(PointerEventData ped) {
        pointerInside = true;
        image.color = pointerEnter;
    }

    public void OnPointerExit(PointerEventData ped) {
        pointerInside = false;
        image.color = normal;
    }

    public virtual void OnPointerDown(PointerEventData ped) {
        image.color = pointerDown;
    }

    public void OnPointerUp(PointerEventData ped) {
        // If released while still over the image, as after a click, the hover tint returns; if
        // dragged off first, the normal tint shows.
        image.color = pointerInside ? pointerEnter : normal;
    }
}
