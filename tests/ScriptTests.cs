/*
 * Checks the sequences from Program, then checks that turning an object off and on resets each
 * script's state.
 */
using UnityEngine.UI;
using Xunit;

public class ScriptTests {
	[Fact]
	public void ColorTransitionTintsImageByPointerState() {
		Assert.Equal(new[] { Color.Yellow, Color.Red, Color.Yellow, Color.White }, Program.Tints(out ColorTransition transition));
		transition.OnPointerDown(null);
		transition.gameObject.SetActive(false);
		transition.gameObject.SetActive(true);
		// The button was left pressed before the off and on cycle, yet the image must show the
		// normal colour again.
		Assert.Equal(Color.White, transition.GetComponent<Image>().color);
	}

	[Fact]
	public void PadReportsDragOverRadius() {
		Assert.Equal(new[] { Vector2.Zero, new Vector2(0.3f, 0.4f), new Vector2(0.6f, 0.8f), Vector2.Zero }, Program.Drags(out Pad pad));
		// Leaves a drag unreleased, so only the disable can bring Output back to zero.
		pad.OnDrag(Program.At(40, 50));
		pad.gameObject.SetActive(false);
		Assert.Equal(Vector2.Zero, pad.Output);
	}
}
