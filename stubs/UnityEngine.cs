// A plain stand-in for the Unity engine, with only the members that Spinner and Host call.
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Invokes the method on this object only, with no arguments; Unity sends it to every
		/// script on the GameObject, and a missing method throws here rather than logging an error.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class Material { }

	public class Renderer { public Material material; }

	public struct Vector3 { public float x, y, z; }

	public struct Quaternion { public Vector3 eulerAngles; }

	public class Transform
	{
		public Quaternion localRotation;

		public void Rotate(float x, float y, float z)
		{
			var e = localRotation.eulerAngles;
			localRotation.eulerAngles = new Vector3 { x = Turn(e.x + x), y = Turn(e.y + y), z = Turn(e.z + z) };
		}

		static float Turn(float angle) => (angle % 360 + 360) % 360;
	}

	public class GameObject
	{
		static Dictionary<string, GameObject> made = new();
		object[] components;
		public Transform transform = new();

		public GameObject(string name, params object[] components)
		{
			this.components = components;
			made[name] = this;
		}

		public static GameObject Find(string name) => made.GetValueOrDefault(name);

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		// No child objects here: searches its own components.
		public T GetComponentInChildren<T>() => GetComponent<T>();
	}

	public static class Application { public static int targetFrameRate; }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

	public static class Mathf { public static float Abs(float f) => Math.Abs(f); }
}

namespace UnityEngine.UI
{
	public class Text { public string text; }

	public class Dropdown
	{
		public List<OptionData> options = new();
		public int value;

		public class OptionData { public string text; }
	}
}

namespace UnityEngine.SceneManagement { }
