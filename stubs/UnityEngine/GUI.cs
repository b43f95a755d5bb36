// Stand-in for the engine (UnityEngine): immediate-mode GUI that records each control drawn.
using System.Collections.Generic;

namespace UnityEngine {
	// Draws nothing; its name names a control that has no text.
	public class GUIStyle {
		public string name = "";
	}

	public static class GUI {
		// This frame's click, in pixels from the top left, set by the host.
		public static Vector2? click;
		public static readonly List<(string kind, Rect rect, string text, GUIStyle style)> controls = new List<(string, Rect, string, GUIStyle)>();

		public static void Box(Rect position, string text, GUIStyle style) { controls.Add(("Box", position, text, style)); }

		// The first button under the click takes it.
		public static bool Button(Rect position, string text, GUIStyle style = null) {
			controls.Add(("Button", position, text, style));
			if (click is Vector2 p && position.Contains(p)) {
				click = null;
				return true;
			}
			return false;
		}
	}
}
