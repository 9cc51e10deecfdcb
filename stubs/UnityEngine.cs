// Stand-in for the Unity engine: only the members that the scripts in src/ and the host call.
// Nothing is rendered; example/Host.cs does the engine's part (scenes, frames, input).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode { UpArrow, Escape }

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; }
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class Collider { public string tag; }

	public class MonoBehaviour
	{
		public static void print(object message) { Debug.Log(message); }

		// Calls the script's method of that name, private ones too, as the engine does; a script without it is skipped.
		public void SendMessage(string methodName, params object[] args)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Time { public static float deltaTime; }

	public static class Input
	{
		public static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) { return pressed.Contains(key); }
	}

	public static class Application
	{
		public static string[] levels = new string[0]; // the scene list, as Build Settings order it
		public static string loadedLevelName, levelToLoad;
		public static bool quit;
		public static Dictionary<string, float> streamProgress = new Dictionary<string, float>();

		public static void LoadLevel(int index) { LoadLevel(levels[index]); }
		public static void LoadLevel(string name)
		{
			Debug.Log("LoadLevel " + name);
			levelToLoad = name;
		}
		// Every level is local here, so it is fully streamed unless a progress was set for it.
		public static float GetStreamProgressForLevel(string name) { return streamProgress.TryGetValue(name, out var progress) ? progress : 1; }
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
		public static void Quit()
		{
			Debug.Log("Quit");
			quit = true;
		}
	}

	public class LocalUser
	{
		// No game service is here, so signing in fails.
		public void Authenticate(Action<bool> callback) { callback(false); }
	}

	public static class Social
	{
		public static LocalUser localUser = new LocalUser();
		public static List<string> scores = new List<string>();

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			Debug.Log("ReportScore " + score + " to " + board);
			scores.Add(board + " " + score);
			callback(false);
		}
		public static void ShowLeaderboardUI() { Debug.Log("Leaderboard: " + string.Join(", ", scores)); }
	}
}
