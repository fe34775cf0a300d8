// Plain stand-in for the Unity engine's static services: not Unity, only the members that src/
// calls. What a device or the platform would give (keys, touches, tilt, the screen) the host sets.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate = -1;
		/// <summary>The last level loaded, the address handed to the platform, and whether Quit was called.</summary>
		public static string loadedLevelName, openedURL;
		public static bool quitRequested;

		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void Quit() { quitRequested = true; }
		public static void OpenURL(string url) { openedURL = url; }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.TryGetValue(key, out var v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public enum KeyCode { Space, Escape }

	public enum TouchPhase { Began, Moved, Ended }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	/// <summary>Keys go by Unity's names ("space", "escape", "left", "right"). A pressed key and the
	/// touches last one frame; held keys and the tilt last until the host changes them.</summary>
	public static class Input
	{
		internal static readonly HashSet<string> pressed = new HashSet<string>();
		public static readonly HashSet<string> held = new HashSet<string>();
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;

		public static void Press(string key) { pressed.Add(key); }
		public static bool GetKeyDown(string name) { return pressed.Contains(name); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLowerInvariant()); }
		public static bool GetKey(string name) { return held.Contains(name) || pressed.Contains(name); }
	}

	public static class Time
	{
		public static float deltaTime, time, timeScale = 1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Screen
	{
		public static int width = 800, height = 600;
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}
}
