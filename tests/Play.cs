// Runs the scenes as the start builds them, on the stand-in's frames and input.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Xunit makes a new instance for every test, so this constructor resets the engine and installs
/// the menu's build list before each one; the tests share Engine's static state, which the assembly
/// attribute keeps from running in parallel.
/// </summary>
public abstract class Play {
	// The on-screen controls' screen points, in pixels from the bottom left.
	static readonly Dictionary<string, Vector2> controls = new Dictionary<string, Vector2> {
		["Left"] = new Vector2(150f, 162f), ["Right"] = new Vector2(366f, 162f),
		["Fire"] = new Vector2(1554f, 162f), ["Jump"] = new Vector2(1770f, 162f),
	};

	protected Play() {
		Engine.Reset();
		Scenes.Install(false);
	}

	protected static void Frames(int n) {
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	protected static void Load(int scene) {
		Application.LoadLevel(scene);
		Frames(2);
	}

	protected static void Click(float x, float y) {
		GUI.click = new Vector2(x, y);
		Frames(1);
	}

	/// <summary>
	/// Replaces every touch: Hold() with no names lifts them all, and a held touch stays through
	/// the following frames until the next call.
	/// </summary>
	protected static void Hold(params string[] names) {
		Input.touches = new Touch[names.Length];
		for (int i = 0; i < names.Length; i++) Input.touches[i].position = controls[names[i]];
	}

	protected static void Tap(string name) {
		Hold(name);
		Frames(1);
		Hold();
	}

	protected static void Key(KeyCode key, int frames) {
		Input.keys.Add(key);
		Frames(frames);
		Input.keys.Remove(key);
	}

	protected static GameObject Find(string name) { return Engine.scene.Find(o => o.name == name); }
	protected static int Count(string name) { return Engine.scene.FindAll(o => o.name == name).Count; }
	/// <summary>
	/// Matches a style name or a control's text, so "x3" finds the lives label and
	/// "_Pause_BoxInter" finds the pause panel.
	/// </summary>
	protected static bool Drawn(string styleOrText) { return GUI.controls.Exists(c => c.style?.name == styleOrText || c.text == styleOrText); }
	protected static int DrawnCount(string style) { return GUI.controls.FindAll(c => c.style?.name == style).Count; }
	/// <summary>
	/// Searches the whole log, so an earlier load counts too; Loaded(1) is already true after
	/// LevelTests' constructor.
	/// </summary>
	protected static bool Loaded(int scene) { return Engine.log.Contains("loaded scene " + scene); }

	protected static GameObject Player { get { return GameObject.FindGameObjectWithTag("Player"); } }
	protected static interfaceGame Hud { get { return Player.GetComponent<interfaceGame>(); } }
	protected static Animator Anim { get { return Player.GetComponent<Animator>(); } }
	protected static Rigidbody Body { get { return Player.GetComponent<Rigidbody>(); } }

	/// <summary>
	/// Zeroes the velocity, so a fall or run before the move does not carry on after it.
	/// </summary>
	protected static void PutPlayer(float x, float y) {
		Player.transform.position = new Vector3(x, y, 0f);
		Body.velocity = Vector3.zero;
	}
}
