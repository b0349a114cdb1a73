// Stand-in for the Unity engine: what this project calls, and a frame loop.
using System;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 d = target - current;
			float length = MathF.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
			if (length <= maxDistanceDelta)
				return target;
			float f = maxDistanceDelta / length;
			return new Vector3 (current.x + d.x * f, current.y + d.y * f, current.z + d.z * f);
		}

		/// <summary>
		/// Prints every digit of each float, whereas Unity rounds each component to a fixed number
		/// of decimals.
		/// </summary>
		public override string ToString () {
			return FormattableString.Invariant ($"({x}, {y}, {z})");
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public class Component {
		public Transform transform;
		public Animation animation;
	}

	public class Transform : Component {
		public Vector3 position;

		public Transform () {
			transform = this;
			animation = new Animation ();
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		public static void print (object message) {
			Console.WriteLine (message);
		}
	}

	public class Animation {
		private string playing;

		public void Stop () {
			playing = null;
		}

		public void Play (string name) {
			playing = name;
		}

		public bool IsPlaying (string name) {
			return playing == name;
		}
	}

	public class GameObject {
		public Transform transform = new Transform ();

		public T AddComponent<T> () where T : MonoBehaviour, new () {
			return new T { transform = transform, animation = transform.animation };
		}
	}

	// The frame loop: each script's Start once, then Update each frame.
	public static class Engine {
		public static void Frame (float deltaTime, params MonoBehaviour[] scripts) {
			Time.deltaTime = deltaTime;
			foreach (MonoBehaviour script in scripts) {
				if (!script.started)
					Call (script, "Start");
				script.started = true;
				Call (script, "Update");
			}
		}

		static void Call (MonoBehaviour script, string method) {
			// Finds only non-public Start and Update; Unity also calls public ones and skips
			// scripts that lack them.
			script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
		}
	}
}
