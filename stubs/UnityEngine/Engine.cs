// Stand-in for the engine (UnityEngine): the frame loop that its player runs, with time, screen,
// saved ints (kept in a file by the host between runs), scene loads and the log that tells the host what happened.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public static class Engine {
		public static float frameTime = 1f / 60f;
		public static readonly List<GameObject> scene = new List<GameObject>();
		public static readonly List<string> log = new List<string>();
		public static bool quit;
		internal static readonly List<GameObject> destroyQueue = new List<GameObject>();
		internal static int? pendingLoad;

		// A prefab stays out of the scene until it is instantiated.
		public static GameObject Prefab(string name) {
			GameObject o = new GameObject(name);
			scene.Remove(o);
			return o;
		}

		public static void Frame() {
			Time.deltaTime = frameTime * Time.timeScale;
			Each("Start", true);
			Each("Update", false);
			Physics.Step();
			// An event pass that takes the click, then a repaint pass that draws.
			Each("OnGUI", false);
			GUI.click = null;
			GUI.controls.Clear();
			Each("OnGUI", false);
			foreach (GameObject o in destroyQueue) {
				o.destroyed = true;
				scene.Remove(o);
			}
			destroyQueue.Clear();
			if (pendingLoad is int index) {
				pendingLoad = null;
				Load(index);
			}
			Input.NextFrame();
		}

		public static void Reset() {
			scene.Clear();
			destroyQueue.Clear();
			log.Clear();
			pendingLoad = null;
			quit = false;
			Time.timeScale = 1f;
			PlayerPrefs.ints.Clear();
			Physics.contacts.Clear();
			Input.touches = new Touch[0];
			Input.keys.Clear();
			Input.NextFrame();
		}

		// Start goes once to each script before its first Update.
		static void Each(string method, bool starting) {
			foreach (GameObject o in scene.ToArray()) {
				foreach (Component c in o.components.ToArray()) {
					if (c is MonoBehaviour b && b.started != starting && o.activeInHierarchy) {
						b.started = true;
						Call(b, method);
					}
				}
			}
		}

		internal static void Contact(Collider self, Collider other) {
			if (!self.gameObject.activeInHierarchy) return;
			bool trigger = self.isTrigger || other.isTrigger;
			foreach (Component c in self.gameObject.components.ToArray()) {
				if (!(c is MonoBehaviour b)) continue;
				if (trigger) Call(b, "OnTriggerEnter", other);
				else Call(b, "OnCollisionEnter", new Collision { gameObject = other.gameObject });
			}
		}

		// The callbacks are the scripts' own methods, found by name.
		static void Call(MonoBehaviour b, string method, params object[] args) {
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try {
				m.Invoke(b, args);
			} catch (TargetInvocationException e) {
				log.Add($"exception in {b.GetType().Name}.{method}: {e.InnerException.GetType().Name}: {e.InnerException.Message}");
			}
		}

		static void Load(int index) {
			if (index < 0 || index >= SceneManager.buildList.Count) {
				log.Add($"no scene {index} in the build list");
				return;
			}
			foreach (GameObject o in scene) o.destroyed = true;
			scene.Clear();
			Physics.contacts.Clear();
			SceneManager.buildList[index]();
			log.Add($"loaded scene {index}");
		}
	}

	public static class Time {
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
	}

	public static class Screen {
		public static int width = 1920, height = 1080;
	}

	public static class Application {
		// Loads at the end of the frame.
		public static void LoadLevel(int index) { Engine.pendingLoad = index; }

		public static void Quit() {
			Engine.quit = true;
			Engine.log.Add("quit");
		}
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }

		// The host's file of saved ints, a line a key: "key<TAB>value". No file yet, no ints.
		public static void Load(string path) {
			ints.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path)) {
				string[] pair = line.Split('\t');
				ints[pair[0]] = int.Parse(pair[1], CultureInfo.InvariantCulture);
			}
		}

		public static void Save(string path) {
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, ints.Select(pair => pair.Key + "\t" + pair.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}

	public static class Debug {
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
	}
}

namespace UnityEngine.SceneManagement {
	// The build list: each entry makes one scene's objects when it loads.
	public static class SceneManager {
		public static readonly List<Action> buildList = new List<Action>();
	}
}
