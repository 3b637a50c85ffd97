// Stand-in for the Unity engine: plain objects in memory, with no rendering and no player loop.
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			// Copies only the object tree and its local position, rotation and scale, not
			// components, and keeps the name; Unity copies every component and appends (Clone) to
			// the name.
			GameObject copy = ((original as Component)?.gameObject ?? original as GameObject).Copy(parent);
			return (T)(Object)(original is Transform ? copy.transform : copy);
		}

		public static void DestroyImmediate(Object obj)
		{
			if (obj is Component component)
				component.gameObject.components.Remove(component);
			else
				((GameObject)obj).Remove();
		}

		public static void DontDestroyOnLoad(Object target) {}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component {}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new();
		internal readonly List<Component> components = new();
		public string name;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value) => activeSelf = value;

		public void SendMessage(string methodName)
		{
			// A method that no component has is skipped silently; Unity by default logs an error
			// when nothing receives the message.
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}

		/// <summary>
		/// Checks activeSelf only; Unity's Find also skips objects under an inactive parent.
		/// </summary>
		public static GameObject Find(string name) => scene.FirstOrDefault(o => o.name == name && o.activeSelf);

		internal GameObject Copy(Transform parent)
		{
			GameObject copy = new GameObject(name) { activeSelf = activeSelf };
			(copy.transform.localPosition, copy.transform.localRotation, copy.transform.localScale) = (transform.localPosition, transform.localRotation, transform.localScale);
			foreach (Transform child in transform.children)
				child.gameObject.Copy(copy.transform);
			copy.transform.parent = parent;
			return copy;
		}

		internal void Remove()
		{
			foreach (Transform child in transform.children)
				child.gameObject.Remove();
			scene.Remove(this);
		}
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		internal List<Transform> children => GameObject.scene.Select(o => o.transform).Where(t => t.parent == this).ToList();
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
	}

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 zero => new();
		public static Vector3 one => new(1, 1, 1);
	}

	public record struct Quaternion(float x, float y, float z, float w)
	{
		public static Quaternion identity => new(0, 0, 0, 1);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new();
		public static void SetInt(string key, int value) => values[key] = value;
		public static int GetInt(string key) => values.GetValueOrDefault(key);
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }

	public static class Screen { public static int sleepTimeout; }

	public static class Application
	{
		public static string identifier;
		public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
	}

	public class HeaderAttribute(string header) : Attribute;

	public class ContextMenuAttribute(string itemName) : Attribute;
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		event UnityAction listeners;
		public void AddListener(UnityAction call) => listeners += call;
		public void Invoke() => listeners?.Invoke();
	}
}
