// Stand-in for the Unity engine: only what EnemyHP and Program.cs call. No clock runs, so a delayed Destroy never comes due.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public string tag;
		public Transform transform = new Transform();

		public GameObject()
		{
			scene.Add(this);
		}

		public GameObject gameObject => this;
		public Collider collider => GetComponent<Collider>();

		public T GetComponent<T>()
		{
			// Unity searches the object's attached components, but this stub only tests the
			// object's own type.
			return this is T component ? component : default;
		}

		public void SendMessage(string method, params object[] value)
		{
			GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, value);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name);
		}

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			// Copies only the name, unlike Unity, which clones components, children and fields.
			return new GameObject { name = original.name + "(Clone)" };
		}

		public static void Destroy(GameObject obj, float t = 0)
		{
			if (t == 0)
			{
				scene.Remove(obj);
			}
		}
	}

	public class Collider : GameObject
	{
	}

	public class AudioSource : GameObject
	{
	}

	public class MonoBehaviour : GameObject
	{
	}

	public class AudioClip
	{
	}
}

namespace UnityEngine.UI
{
	public class Image : GameObject
	{
		public float fillAmount;
	}

	public class Text : GameObject
	{
		public string text;
	}
}
