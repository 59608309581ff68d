// A stand-in for the Unity engine: only what the game calls.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Sprite { }
	public class Collider : Component { }
	public class SpriteRenderer : Component {
		public Sprite sprite;
	}
	public class WaitForSeconds {
		public WaitForSeconds (float seconds) { }
	}
	public static class Time {
		public static float deltaTime;
	}
	public struct Vector3 {
		public Vector3 (float x, float y, float z) { }
	}
	public static class Random {
		public static int Range (int min, int max) {
			return System.Random.Shared.Next (min, max);
		}
	}

	public class Transform {
		public Vector3 localScale;
		public List<Transform> children = new ();
		public Transform lookTarget;

		public Transform GetChild (int index) {
			return children [index];
		}

		public void LookAt (Transform target) {
			lookTarget = target;
		}
	}

	public class GameObject {
		static List<GameObject> all = new ();
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new Transform ();

		public GameObject () {
			all.Add (this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public static GameObject FindWithTag (string tag) {
			return all.Find (g => g.tag == tag);
		}
	}

	public class Component {
		public GameObject gameObject = new GameObject ();
		public Transform transform => gameObject.transform;

		public bool CompareTag (string tag) {
			return gameObject.tag == tag;
		}
	}

	public class MonoBehaviour : Component {
		public object SendMessage (string methodName, params object[] value) {
			// Unlike Unity, only a non-public method on this one component is invoked, and a
			// missing one throws.
			return GetType ().GetMethod (methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, value);
		}

		public IEnumerator routine;

		public void StartCoroutine (string methodName) {
			routine = (IEnumerator) SendMessage (methodName);
			// Runs only to the first yield; unlike Unity, nothing resumes it later.
			routine.MoveNext ();
		}
	}
}
