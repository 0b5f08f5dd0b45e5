// Stand-in for the engine's runtime services (UnityEngine): time, input, randomness, saved
// preferences, level loading, quality and sound settings, the camera and the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The fixed step, and the length of a frame.</summary>
		public static float deltaTime => 0.02f;
		public static float time { get; internal set; }
	}

	public enum KeyCode { None, Escape, Space }

	/// <summary>Pointer, left button and keys, set by the host before each frame.</summary>
	public static class Input
	{
		static bool held, wasHeld;
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), oldKeys = new HashSet<KeyCode>();
		public static Vector3 mousePosition { get; set; }

		public static void SetMouseButton(bool down) => held = down;
		public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }

		public static bool GetMouseButton(int button) => button == 0 && held;
		public static bool GetMouseButtonUp(int button) => button == 0 && wasHeld && !held;
		public static bool GetKeyUp(KeyCode key) => oldKeys.Contains(key) && !keys.Contains(key);
		public static bool GetButton(string name) => name == "Jump" && keys.Contains(KeyCode.Space);

		internal static void EndFrame()
		{
			wasHeld = held;
			oldKeys.Clear();
			oldKeys.UnionWith(keys);
		}
	}

	public static class Random
	{
		static System.Random rng = new System.Random();
		public static void InitState(int seed) => rng = new System.Random(seed);
		public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
		public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Log(message?.ToString());
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	/// <summary>
	/// Saved as key=value lines in the file named by PLAYERPREFS, else PlayerPrefs.txt in the
	/// working folder; read at first use (again when the variable names another file), written at
	/// each SetInt.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string loadedFrom;

		static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS") is string p && p != "" ? p : "PlayerPrefs.txt";

		static Dictionary<string, int> Values
		{
			get
			{
				if (values != null && loadedFrom == Path) return values;
				loadedFrom = Path;
				values = new Dictionary<string, int>();
				if (File.Exists(loadedFrom))
					foreach (string line in File.ReadAllLines(loadedFrom))
					{
						int eq = line.IndexOf('=');
						if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int v)) values[line.Substring(0, eq)] = v;
					}
				return values;
			}
		}

		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out int v) ? v : defaultValue;

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(loadedFrom, values.Select(p => p.Key + "=" + p.Value));
		}

		public static IReadOnlyDictionary<string, int> All => Values;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		/// <summary>At the end of the frame; the last level asked for wins.</summary>
		public static void LoadLevel(string name) => Engine.pendingLevel = name;
		public static void Quit() => Engine.quitRequested = true;
		public static void OpenURL(string url) => Engine.Log("open " + url);
	}

	public static class QualitySettings
	{
		static int level;
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
		public static int GetQualityLevel() => level;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	/// <summary>An orthographic camera; pixel (0,0) is the bottom left of the screen.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();

		float HalfWidth => orthographicSize * Screen.width / Screen.height;

		public Ray ScreenPointToRay(Vector3 pixel)
		{
			float u = (pixel.x / Screen.width - 0.5f) * 2 * HalfWidth, v = (pixel.y / Screen.height - 0.5f) * 2 * orthographicSize;
			return new Ray(transform.position + transform.right * u + transform.up * v, transform.forward);
		}

		public Vector3 WorldToScreenPoint(Vector3 world)
		{
			Vector3 d = world - transform.position;
			return new Vector3((Vector3.Dot(d, transform.right) / (2 * HalfWidth) + 0.5f) * Screen.width,
				(Vector3.Dot(d, transform.up) / (2 * orthographicSize) + 0.5f) * Screen.height, Vector3.Dot(d, transform.forward));
		}
	}
}
