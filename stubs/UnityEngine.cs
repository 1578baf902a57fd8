// A plain stand-in for the parts of Unity that the scripts call; Unity itself is not here.
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Object
	{
		protected static readonly List<Object> all = new();

		public Object() { all.Add(this); }

		public static T FindObjectOfType<T>() where T : Object => (T)all.FindLast(o => o is T);
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class GameObject : Object
	{
		public string tag;
		public bool activeSelf { get; private set; } = true;
		public Transform transform = new Transform();

		public void SetActive(bool value) { activeSelf = value; }

		public static GameObject FindGameObjectWithTag(string tag) => (GameObject)all.FindLast(o => o is GameObject g && g.tag == tag);
	}

	public class MonoBehaviour : Object
	{
		/// <summary>
		/// Unity resumes coroutines once per frame on the main thread; this stub runs steps back to
		/// back and resumes after each wait on a pool thread.
		/// </summary>
		public async void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					await Task.Delay((int)(wait.seconds * 1000)).ConfigureAwait(false);
		}
	}

	public class WaitForSeconds(float seconds)
	{
		public readonly float seconds = seconds;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new();

		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var value) ? value : defaultValue;

		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
