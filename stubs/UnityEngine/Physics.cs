// Stand-in for the engine (UnityEngine): boxes, rays, bodies and contacts.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Physics {
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		internal static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

		// The nearest active box along the ray within maxDistance; a box that the ray starts
		// inside is skipped.
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = default(RaycastHit);
			foreach (Collider c in Colliders()) {
				float near = float.NegativeInfinity, far = float.PositiveInfinity;
				Vector3 min = c.min, max = c.max;
				for (int i = 0; i < 3; i++) {
					if (ray.direction[i] == 0f) {
						if (ray.origin[i] < min[i] || ray.origin[i] > max[i]) far = -1f;
						continue;
					}
					float t1 = (min[i] - ray.origin[i]) / ray.direction[i], t2 = (max[i] - ray.origin[i]) / ray.direction[i];
					near = System.Math.Max(near, System.Math.Min(t1, t2));
					far = System.Math.Min(far, System.Math.Max(t1, t2));
				}
				if (near >= 0f && near <= far && near <= maxDistance) {
					maxDistance = near;
					hit.collider = c;
					hit.point = ray.origin + ray.direction * near;
				}
			}
			return hit.collider != null;
		}

		static List<Collider> Colliders() {
			List<Collider> list = new List<Collider>();
			foreach (GameObject o in Engine.scene) {
				if (!o.activeInHierarchy) continue;
				foreach (Component c in o.components) {
					if (c is Collider box) list.Add(box);
				}
			}
			return list;
		}

		// Moves the bodies, pushes them out of solid boxes, then reports the contacts that began.
		internal static void Step() {
			float dt = Time.deltaTime;
			List<Collider> boxes = Colliders();
			foreach (GameObject o in Engine.scene.ToArray()) {
				Rigidbody body = o.GetComponent<Rigidbody>();
				if (body == null || body.isKinematic || !o.activeInHierarchy) continue;
				body.velocity += gravity * dt;
				o.transform.position += body.velocity * dt;
				Collider own = o.GetComponent<Collider>();
				if (own == null || own.isTrigger) continue;
				foreach (Collider other in boxes) {
					if (other.gameObject != o && !other.isTrigger) PushOut(body, own, other);
				}
			}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			List<(Collider, Collider)> began = new List<(Collider, Collider)>();
			for (int i = 0; i < boxes.Count; i++) {
				for (int j = i + 1; j < boxes.Count; j++) {
					Collider a = boxes[i], b = boxes[j];
					if (a.gameObject == b.gameObject || !Touching(a, b)) continue;
					// Any pair with a Rigidbody, kinematic or not, counts as a contact here; Unity
					// sends no collision message between a kinematic body and a solid collider
					// that has no body.
					if (a.GetComponent<Rigidbody>() == null && b.GetComponent<Rigidbody>() == null) continue;
					now.Add((a, b));
					if (!contacts.Contains((a, b)) && !contacts.Contains((b, a))) began.Add((a, b));
				}
			}
			contacts = now;
			foreach ((Collider a, Collider b) in began) {
				Engine.Contact(a, b);
				Engine.Contact(b, a);
			}
		}

		// Along the axis of least overlap; the body loses its speed into the box.
		static void PushOut(Rigidbody body, Collider own, Collider other) {
			float best = 0f;
			int axis = -1;
			for (int i = 0; i < 3; i++) {
				float up = other.max[i] - own.min[i], down = other.min[i] - own.max[i];
				if (up <= 0f || down >= 0f) return;
				float push = up < -down ? up : down;
				if (axis < 0 || System.Math.Abs(push) < System.Math.Abs(best)) {
					best = push;
					axis = i;
				}
			}
			Vector3 move = Vector3.zero;
			move[axis] = best;
			own.transform.position += move;
			if (body.velocity[axis] * best < 0f) {
				Vector3 v = body.velocity;
				v[axis] = 0f;
				body.velocity = v;
			}
		}

		static bool Touching(Collider a, Collider b) {
			for (int i = 0; i < 3; i++) {
				if (a.min[i] > b.max[i] + 0.001f || b.min[i] > a.max[i] + 0.001f) return false;
			}
			return true;
		}
	}
}
