/*
 * Creates a button with a ColorTransition and a pad with a Pad, sends each a fixed series of
 * pointer events, and records the result after every event. For the button, that result is the
 * Image colour; for the pad, it is Pad.Output. Main prints both sequences, and the tests call
 * Tints, Drags and At directly.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program {
	public static void Main() {
		Console.WriteLine(string.Join("; ", Tints(out _)));
		Console.WriteLine(string.Join("; ", Drags(out _)));
	}

	/// <summary>
	/// Builds pointer data that holds only a screen position; pressEventCamera stays null.
	/// </summary>
	public static PointerEventData At(float x, float y) => new() { position = new(x, y) };

	public static Color[] Tints(out ColorTransition transition) {
		GameObject button = new();
		Image image = button.AddComponent<Image>();
		transition = button.AddComponent<ColorTransition>();
		transition.normal = Color.White;
		transition.pointerEnter = Color.Yellow;
		transition.pointerDown = Color.Red;
		// Sends enter, down, up and exit in that order, each with null data, and reads the colour
		// after each one, giving one tint per event.
		Action<PointerEventData>[] events = { transition.OnPointerEnter, transition.OnPointerDown, transition.OnPointerUp, transition.OnPointerExit };
		return Array.ConvertAll(events, send => { send(null); return image.color; });
	}

	public static Vector2[] Drags(out Pad pad) {
		GameObject padObject = new();
		// The RectTransform goes on first, so it is already there when AddComponent sends Awake
		// and OnEnable to Pad.
		padObject.AddComponent<RectTransform>();
		pad = padObject.AddComponent<Pad>();
		pad.radius = 100;
		pad.OnPointerDown(At(10, 10));
		Vector2 pressed = pad.Output;
		// The offset from the press at (10, 10) is (30, 40), of length 50, half the radius.
		pad.OnDrag(At(40, 50));
		Vector2 inside = pad.Output;
		// The offset here is (300, 400), of length 500, five times the radius.
		pad.OnDrag(At(310, 410));
		Vector2 beyond = pad.Output;
		pad.OnPointerUp(null);
		return new[] { pressed, inside, beyond, pad.Output };
	}
}
