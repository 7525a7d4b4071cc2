// Stand-in for the Unity engine's services and built-in components (Time, Screen, Input,
// Application, Debug, Resources, PlayerPrefs, JsonUtility, Sprite, Texture2D, SpriteRenderer,
// Animator, Camera, AudioSource, WWW). There is no renderer, device or network behind them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get { return 1136; } }
		public static int height { get { return 640; } }
	}

	public struct Touch
	{
		public Vector2 position;
	}

	public static class Input
	{
		internal static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		public static bool GetMouseButton(int button) { return false; }

		/// <summary>
		/// Puts one finger down at a pixel position (0,0 bottom left); Lift takes it away.
		/// </summary>
		public static void PutTouch(Vector2 position)
		{
			touches.Clear();
			touches.Add(new Touch { position = position });
		}

		public static void Lift() { touches.Clear(); }
	}

	public static class Application
	{
		public static bool isEditor { get { return false; } }

		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Resources
	{
		/// <summary>
		/// The asset registered under the path, else a blank placeholder of the asked type.
		/// </summary>
		public static Object Load(string path) { return StandIn.load(path, typeof(GameObject)); }
		public static Object Load(string path, Type type) { return StandIn.load(path, type); }
		public static void UnloadUnusedAssets() { }
	}

	/// <summary>
	/// Keeps its values in a JSON file named by UNITY_PLAYERPREFS (default PlayerPrefs.json).
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string loadedFrom;

		static string file { get { return Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "PlayerPrefs.json"; } }

		static Dictionary<string, string> store()
		{
			if (values == null || loadedFrom != file)
			{
				loadedFrom = file;
				values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
			}
			return values;
		}

		public static string GetString(string key)
		{
			return store().TryGetValue(key, out string v) ? v : "";
		}

		public static void SetString(string key, string value) { store()[key] = value; }
		public static bool HasKey(string key) { return store().ContainsKey(key); }
		public static void Save() { File.WriteAllText(file, JsonSerializer.Serialize(store())); }
	}

	public static class JsonUtility
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }
		public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
	}

	public class Texture2D : Object
	{
		public int width;
		public int height;

		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class Sprite : Object
	{
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
		{
			return new Sprite { name = texture.width + "x" + texture.height };
		}
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
		public bool flipX;
	}

	public class Animator : Behaviour
	{
		public float speed = 1;
		public string state;

		public void Play(string stateName, int layer, float normalizedTime) { state = stateName; }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		public float aspect { get { return (float)Screen.width / Screen.height; } }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;
	}

	/// <summary>
	/// There is no network here: a request is done at once with a blank 8 x 8 texture.
	/// </summary>
	public class WWW
	{
		public string url;
		public bool isDone { get { return true; } }
		public Texture2D texture { get { return new Texture2D(8, 8); } }

		public WWW(string url) { this.url = url; }
	}
}
