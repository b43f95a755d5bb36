// Stand-in for the engine (UnityEngine): the built-in components that the game's scripts use.
using System.Collections.Generic;

namespace UnityEngine {
	public class Rigidbody : Component {
		public Vector3 velocity;
		public float mass = 1f;
		public bool isKinematic;

		public void AddForce(Vector3 force) { velocity += force * (Time.deltaTime / mass); }
	}

	// A box of `size` around its object's position; a trigger is passed through.
	public class Collider : Component {
		public Vector3 size = new Vector3(1f, 1f, 1f);
		public bool isTrigger;

		internal Vector3 min { get { return transform.position - size * 0.5f; } }
		internal Vector3 max { get { return transform.position + size * 0.5f; } }
	}

	public class Collision {
		public GameObject gameObject { get; internal set; }
	}

	// An orthographic camera looking along its forward.
	public class Camera : Component {
		public float orthographicSize = 5f;

		public static Camera mainCamera {
			get {
				GameObject o = GameObject.FindGameObjectWithTag("MainCamera");
				return o ? o.GetComponent<Camera>() : null;
			}
		}

		// `point` is in pixels from the bottom left of the screen.
		public Ray ScreenPointToRay(Vector3 point) {
			float across = (point.x / Screen.width - 0.5f) * 2f * orthographicSize * Screen.width / Screen.height;
			float upward = (point.y / Screen.height - 0.5f) * 2f * orthographicSize;
			Quaternion r = transform.rotation;
			return new Ray(transform.position + r * Vector3.right * across + r * Vector3.up * upward, transform.forward);
		}
	}

	public class Animator : Component {
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value) { integers[name] = value; }
		public int GetInteger(string name) { return integers.TryGetValue(name, out int v) ? v : 0; }
	}

	public class AudioClip : Object {
		public AudioClip(string name) { this.name = name; }
	}

	// Tells the host which clip played.
	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) { Engine.log.Add("sound " + clip.name); }
	}

	public class SpriteRenderer : Component {
		public bool enabled = true;
	}
}
