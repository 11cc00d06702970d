// Stand-in for the Unity engine, which is not rebuilt here. It holds only the members that the
// game's scripts, the example host and the tests call, written from those calls. It renders
// nothing: each GUI call of the current frame is listed as a line of text, and instantiating,
// playing a clip and opening a URL each write a line to standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Console.WriteLine(FormattableString.Invariant($"instantiate {original.name} at ({position.x}, {position.y}, {position.z})"));
			Object copy = (Object)original.MemberwiseClone();
			copy.name = original.name + "(Clone)";
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public AudioSource audio
		{
			get { return components.OfType<AudioSource>().FirstOrDefault(); }
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the named method, private ones included, on each component that has it, as the
		/// engine calls Start, Update and OnGUI.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(component, null);
				}
			}
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public void Play()
		{
			Console.WriteLine("play " + clip.name);
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	/// <summary>
	/// Nothing is rendered, so a rotation is taken and kept by nobody.
	/// </summary>
	public struct Quaternion
	{
		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion();
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color white
		{
			get { return new Color { r = 1, g = 1, b = 1, a = 1 }; }
		}

		public static Color black
		{
			get { return new Color { a = 1 }; }
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return "(" + string.Join(", ", new[] { x, y, width, height }.Select(v => (int)Math.Round(v))) + ")";
		}
	}

	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter
	}

	public class RectOffset
	{
		public int left, right, top, bottom;
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public static GUIStyle none = new GUIStyle();

		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
		public RectOffset padding = new RectOffset();
	}

	public class GUISkin
	{
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();

		/// <summary>
		/// What the current frame drew, one line per call in whole pixels. The host clears it at
		/// the start of each frame.
		/// </summary>
		public static readonly List<string> frame = new List<string>();

		/// <summary>
		/// The current frame's tap, a screen point measured from the top left as GUI rects are.
		/// The first button drawn that holds it takes it; later buttons see no tap.
		/// </summary>
		public static Vector2? tap;

		public static void Label(Rect position, string text)
		{
			frame.Add("label \"" + text + "\" " + position);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			frame.Add("texture " + image.name + " " + position);
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			frame.Add("button " + image.name + " " + position);
			if (tap.HasValue && position.Contains(tap.Value))
			{
				tap = null;
				return true;
			}
			return false;
		}
	}

	public static class Screen
	{
		public static int width = 1080;
		public static int height = 1920;
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>
		/// Leaves out max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}

	/// <summary>
	/// Kept in playerprefs.txt in the working directory, one key=value line each, so that saved
	/// values last from one run to the next as on a phone.
	/// </summary>
	public static class PlayerPrefs
	{
		const string file = "playerprefs.txt";
		static Dictionary<string, float> values;

		static Dictionary<string, float> Values
		{
			get
			{
				if (values == null)
				{
					values = File.Exists(file)
						? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => float.Parse(pair[1], CultureInfo.InvariantCulture))
						: new Dictionary<string, float>();
				}
				return values;
			}
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static float GetFloat(string key)
		{
			float value;
			Values.TryGetValue(key, out value);
			return value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
			File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL " + url);
		}
	}
}
