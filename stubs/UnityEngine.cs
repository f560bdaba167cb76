// Plain stand-in for the Unity engine, the host: only what this project calls.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public struct Vector3 (float x, float y, float z) {
	public float x = x, y = y, z = z;
	public static Vector3 forward => new (0, 0, 1);
	public static Vector3 operator * (Vector3 v, float f) => new (v.x * f, v.y * f, v.z * f);
}

public class Transform {
	public Vector3 position;
	public Transform parent;
	public void Translate (Vector3 v) => position = new (position.x + v.x, position.y + v.y, position.z + v.z);
}

public class GameObject {
	public Transform transform = new ();
	public bool activeSelf;
	public void SetActive (bool value) => activeSelf = value;
}

public class MonoBehaviour {
	public Transform transform = new ();
	/// <summary>
	/// A missing method throws here, whereas Unity only logs an error.
	/// </summary>
	public void SendMessage (string methodName) => GetType ().GetMethod (methodName, Instance | Public | NonPublic).Invoke (this, null);
}

public static class Time {
	public static float deltaTime, time, timeSinceLevelLoad;
}

public enum KeyCode { Mouse0 }

public static class Input {
	public static KeyCode? keyDown;
	public static bool GetKeyDown (KeyCode key) => keyDown == key;
}

public static class Random {
	public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
}

public static class PlayerPrefs {
	/// <summary>
	/// Values live only in memory, unlike Unity, which keeps them between sessions.
	/// </summary>
	static Dictionary<string, int> ints = new ();
	public static int GetInt (string key, int defaultValue) => ints.GetValueOrDefault (key, defaultValue);
	public static void SetInt (string key, int value) => ints[key] = value;
}
