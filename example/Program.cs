// The start: does the engine player's part on the stand-in engine. It loads scene 0, reads typed
// commands, one a line, runs frames between them and prints the screen. The saved ints are read
// from the start's own file when it begins and written back when it stops.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

static class Program {
	const string Usage = "commands: click X Y | touch X Y [X Y] | release | press KEY | let KEY | run N | show | quit";

	static readonly string Prefs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TouchPlatformer", "PlayerPrefs.txt");

	static void Main(string[] args) {
		PlayerPrefs.Load(Prefs);
		Scenes.Install(Array.IndexOf(args, "picker") >= 0);
		Application.LoadLevel(0);
		Frame();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			try {
				switch (w[0]) {
					case "click":
						GUI.click = new Vector2(Number(w[1]), Number(w[2]));
						Frame();
						break;
					case "touch":
						// Read whole before it is held: at least one point.
						Touch[] held = new Touch[Math.Max(1, w.Length / 2)];
						for (int i = 0; i < held.Length; i++) {
							held[i] = new Touch { position = new Vector2(Number(w[2 * i + 1]), Screen.height - Number(w[2 * i + 2])) };
						}
						Input.touches = held;
						Frame();
						break;
					case "release":
						for (int i = 0; i < Input.touches.Length; i++) Input.touches[i].phase = TouchPhase.Ended;
						Frame();
						break;
					case "press":
						Input.keys.Add(Enum.Parse<KeyCode>(w[1], true));
						Frame();
						break;
					case "let":
						Input.keys.Remove(Enum.Parse<KeyCode>(w[1], true));
						Frame();
						break;
					case "run":
						for (int n = int.Parse(w[1]); n > 0 && !Engine.quit; n--) Frame();
						break;
					case "show":
						Show();
						break;
					case "quit":
						Engine.quit = true;
						break;
					default:
						Console.WriteLine(Usage);
						break;
				}
			} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is OverflowException || e is ArgumentException) {
				// A missing or unreadable argument runs no frame.
				Console.WriteLine(Usage);
			}
		}
		PlayerPrefs.Save(Prefs);
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	// A frame that loaded a scene is followed by one that draws it.
	static void Frame() {
		Engine.Frame();
		bool loaded = Engine.log.Exists(s => s.StartsWith("loaded"));
		foreach (string s in Engine.log) Console.WriteLine(s);
		Engine.log.Clear();
		if (loaded && !Engine.quit) Frame();
	}

	static void Show() {
		foreach ((string kind, Rect rect, string text, GUIStyle style) in GUI.controls) {
			Console.WriteLine($"{kind} {(text != "" ? "\"" + text + "\"" : style.name)} {rect}");
		}
		foreach (GameObject o in Engine.scene) {
			Console.WriteLine($"  {o.name} [{o.tag}] {o.transform.position}{(o.activeInHierarchy ? "" : " inactive")}");
		}
	}
}
