// Stand-in for the Unity engine and the Google Play ads plugin: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public record struct Rect(float x, float y, float width, float height);

	public struct Matrix4x4
	{
		public Vector3 position, scale;
		/// <summary>
		/// Rotation is ignored here, while Unity's TRS applies it.
		/// </summary>
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new Matrix4x4 { position = position, scale = scale };
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static void Box(Rect r, string text)
		{
			Vector3 p = matrix.position, s = matrix.scale;
			Console.WriteLine($"{text} at {p.x + r.x * s.x},{p.y + r.y * s.y} size {r.width * s.x}x{r.height * s.y}");
		}
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		static bool held, wasHeld;
		public static void Set(Vector3 position, bool leftHeld)
		{
			mousePosition = position;
			wasHeld = held;
			held = leftHeld;
		}
		public static bool GetMouseButtonDown(int button) => held && !wasHeld;
		public static bool GetMouseButton(int button) => held;
		public static bool GetMouseButtonUp(int button) => wasHeld && !held;
	}

	public class MonoBehaviour
	{
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Transform
	{
		public Vector3 position;
		public GameObject gameObject;
	}

	public class GameObject
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string tag = "Untagged";
		public Transform transform;
		public GameObject()
		{
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}
	}

	public class Camera
	{
		public static Camera main = new Camera();
		public Transform transform = new Transform();
		public Ray ScreenPointToRay(Vector3 point) => new Ray(ScreenToWorldPoint(point));
		/// <summary>
		/// A fixed 100 pixels per world unit stands in for Unity's projection through the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 point) => transform.position + new Vector3((point.x - Screen.width / 2f) / 100, (point.y - Screen.height / 2f) / 100, point.z);
	}

	public record struct Ray(Vector3 origin);

	public record struct RaycastHit(Transform transform);

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			Vector3 o = ray.origin;
			// Unlike Unity, which casts against colliders along the ray's direction, this stub
			// returns the nearest object past the origin's z whose x and y lie within 0.5 of it.
			hitInfo = new RaycastHit(GameObject.scene.Select(g => g.transform).Where(t => t.position.z > o.z && Math.Abs(t.position.x - o.x) <= .5f && Math.Abs(t.position.y - o.y) <= .5f).MinBy(t => t.position.z));
			return hitInfo.transform != null;
		}
	}

	public class AndroidJavaObject
	{
		bool interstitialLoaded = true;
		public AndroidJavaObject(string className)
		{
		}
		public void Call(string method)
		{
			Console.WriteLine(method);
			interstitialLoaded &= method != "displayInterstitial";
		}
		public T Call<T>(string method)
		{
			Console.WriteLine(method);
			return (T)(object)interstitialLoaded;
		}
	}
}
