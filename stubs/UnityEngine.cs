// Stand-in for the Unity engine: plays frames by simulated time and answers the Java bridge from a simulated Android device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
	Dictionary<IEnumerator, float> routines = new();
	float time;
	bool started;

	public static void print(object message) {
		Console.WriteLine(message);
	}

	public void StartCoroutine(IEnumerator routine) {
		// Casts each yielded value to WaitForSeconds, so yielding null throws here, unlike Unity,
		// which waits one frame.
		if (routine.MoveNext())
			routines[routine] = time + ((WaitForSeconds)routine.Current).seconds;
	}

	// Host: plays one frame of the given length.
	public void PlayFrame(float seconds) {
		if (!started) {
			started = true;
			Call("Start");
		}
		Call("Update");
		time += seconds;
		foreach (IEnumerator routine in new List<IEnumerator>(routines.Keys)) {
			if (routines[routine] <= time) {
				routines.Remove(routine);
				StartCoroutine(routine);
			}
		}
	}

	void Call(string name) {
		// Finds only non-public Start or Update, so a public one is never called here, unlike
		// Unity, which calls either.
		GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	}
}

public class WaitForSeconds(float seconds) {
	public float seconds = seconds;
}

public static class Debug {
	public static void Log(object message) {
		Console.WriteLine(message);
	}
}

public static class Application {
	// Host: false for a device with no store app.
	public static bool hasStoreApp = true;

	public static void OpenURL(string url) {
		if (!hasStoreApp && url.StartsWith("market:"))
			throw new InvalidOperationException(url);
		Console.WriteLine("OpenURL " + url);
	}
}

public class AndroidJavaObject(string name) : IDisposable {
	// Host: the display's rotation (0-3) and the orientation (1 portrait, 2 landscape).
	public static int rotation, orientation = 1;
	static Dictionary<string, string> objects = new() {
		{ "com.unity3d.player.UnityPlayer.currentActivity", "Activity" },
		{ "Activity.getSystemService(window)", "WindowManager" },
		{ "WindowManager.getDefaultDisplay()", "Display" },
		{ "Activity.getResources()", "Resources" },
		{ "Resources.getConfiguration()", "Configuration" },
	};

	public T Call<T>(string method, params object[] args) {
		return Get<T>(method + "(" + string.Join(",", args) + ")");
	}

	public T Get<T>(string member) {
		string path = name + "." + member;
		if (path == "Display.getRotation()")
			return (T)(object)rotation;
		if (path == "Configuration.orientation")
			return (T)(object)orientation;
		return (T)(object)new AndroidJavaObject(objects[path]);
	}

	public void Dispose() {
	}
}

public class AndroidJavaClass(string className) : AndroidJavaObject(className) {
	public T GetStatic<T>(string field) {
		return Get<T>(field);
	}
}
