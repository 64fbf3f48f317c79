/*
 * Implements a virtual joystick on a UI rect. A press stores its local point, and each drag turns
 * the offset from that point into Output, scaled by radius. Output is reset to zero on release or
 * when the component is disabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Pad : MonoBehaviour,
	IPointerDownHandler, IPointerUpHandler, IDragHandler
{
	public float radius; // inspectorから設定する

	private RectTransform rect;
	private Vector2 pressedpoint;
	private Vector2 output;

	public Vector2 Output { get { return output; } }

	private void Awake()
	{
		rect = GetComponent<RectTransform>();
	}

	private void OnDisable()
	{
		output = Vector2.zero;
	}

	public void OnPointerDown(PointerEventData ped)
	{
		RectTransformUtility.ScreenPointToLocalPointInRectangle(
			rect, ped.position, ped.pressEventCamera, out pressedpoint);
	}

	public void OnPointerUp(PointerEventData ped)
	{
		output = Vector2.zero;
	}

	public void OnDrag(PointerEventData ped)
	{
		Vector2 p;

		RectTransformUtility.ScreenPointToLocalPointInRectangle(
			rect, ped.position, ped.pressEventCamera, out p);
		output = p - pressedpoint;
		// Offsets inside radius scale linearly, so radius 100 and offset (50,0) give (0.5,0).
		// Longer offsets are normalized, so (300,0) gives (1,0).
		output = output.sqrMagnitude > radius * radius ? output.normalized : output / radius;
	}
}
