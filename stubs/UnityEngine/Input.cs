// Stand-in for the engine (UnityEngine): touches and keys, held by the host.
using System.Collections.Generic;

namespace UnityEngine {
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	// `position` is in pixels from the bottom left of the screen.
	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode { Space = 32, A = 97, D = 100 }

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		static HashSet<KeyCode> lastFrame = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return keys.Contains(key); }

		// True only on the frame the key goes down.
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !lastFrame.Contains(key); }

		// A new touch is held still after its first frame; an ended one goes.
		internal static void NextFrame() {
			lastFrame = new HashSet<KeyCode>(keys);
			List<Touch> held = new List<Touch>();
			foreach (Touch t in touches) {
				if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) continue;
				held.Add(new Touch { position = t.position, phase = TouchPhase.Stationary });
			}
			touches = held.ToArray();
		}
	}
}
