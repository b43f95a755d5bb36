// Stand-in for the engine (UnityEngine): objects, their components and transforms.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		internal virtual bool alive { get { return true; } }

		// A destroyed object reads false, as `if (obj)` expects.
		public static implicit operator bool(Object o) { return o != null && o.alive; }

		// Clones the object of `original` into the running scene; fields that point at the
		// original or its components point at the clone's.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			// Only this one object and its components are copied, not its child objects, and the
			// copy keeps the original's name; Unity clones the whole hierarchy and adds (Clone) to
			// the name.
			GameObject copy = source.Clone();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return original is Component c ? copy.components[source.components.IndexOf(c)] : copy;
		}

		// Takes effect at the end of the frame.
		public static void Destroy(GameObject obj) { Engine.destroyQueue.Add(obj); }
	}

	public class GameObject : Object {
		/// <summary>
		/// Any string is accepted as a tag in this stub; Unity throws when a tag that is not
		/// defined is set.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		internal bool activeSelf { get; private set; } = true;
		internal List<Component> components = new List<Component>();
		internal bool destroyed;

		// A new object joins the running scene.
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		internal override bool alive { get { return !destroyed; } }

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public GameObject gameObject { get { return this; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		/// <summary>
		/// Only sets the flag; Unity also calls OnEnable or OnDisable on the object's behaviours.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		// Fills the component's GUIStyle fields as the engine fills serialized fields.
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			foreach (FieldInfo f in typeof(T).GetFields()) {
				if (f.FieldType == typeof(GUIStyle) && f.GetValue(c) == null) {
					f.SetValue(c, new GUIStyle { name = f.Name });
				}
			}
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T t) return t;
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			foreach (GameObject o in Engine.scene) {
				if (o.tag == tag && o.activeInHierarchy) return o;
			}
			return null;
		}

		internal GameObject Clone() {
			GameObject copy = (GameObject)MemberwiseClone();
			Dictionary<object, object> map = new Dictionary<object, object> { [this] = copy };
			copy.components = new List<Component>();
			foreach (Component c in components) {
				Component cc = c.Copy();
				map[c] = cc;
				copy.components.Add(cc);
			}
			copy.transform = (Transform)map[transform];
			foreach (Component cc in copy.components) {
				for (System.Type t = cc.GetType(); t != typeof(Object); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (f.GetValue(cc) is Object v && map.TryGetValue(v, out object to)) f.SetValue(cc, to);
					}
				}
			}
			Engine.scene.Add(copy);
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		internal override bool alive { get { return gameObject.alive; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	// A child follows its parent's position and rotation.
	public class Transform : Component {
		Transform parentTransform;
		Vector3 localPosition;
		Quaternion localRotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				parentTransform = value;
				position = p;
				rotation = r;
			}
		}

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			if (d.magnitude > 0f) rotation = Quaternion.LookRotation(d, Vector3.up);
		}
	}
}
