// A plain stand-in for the Unity engine: only what src/ and Example.cs call. A frame lasts one second.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity types the example uses, with one-second frames and a static list of created
/// objects.
/// </summary>
public enum KeyCode { A, D }
public enum Space { Self }

public static class Time { public static float deltaTime = 1; }

public static class Input {
  public static KeyCode? held;
  public static bool GetKey(KeyCode key) => key == held;
}

public record struct Vector3(float x, float y, float z) {
  public static Vector3 up => new(0, 1, 0);
  public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
  public override string ToString() => $"({x:0}, {y:0}, {z:0})";
}

public class Transform {
  public Vector3 position, eulerAngles;
  public void Rotate(Vector3 angles, Space space) => eulerAngles.y += angles.y;

  // Clockwise seen from above, as in Unity.
  public void RotateAround(Vector3 point, Vector3 axis, float degrees) {
    double r = degrees * Math.PI / 180, c = Math.Cos(r), s = Math.Sin(r), x = position.x - point.x, z = position.z - point.z;
    position = new(point.x + (float)(x * c + z * s), position.y, point.z + (float)(z * c - x * s));
    eulerAngles.y += degrees;
  }

  /// <summary>
  /// Empty in this stub, while Unity's LookAt turns the transform to face the target.
  /// </summary>
  public void LookAt(Transform target) { }
}

public class GameObject {
  static List<GameObject> scene = new();
  string name;
  bool active = true;
  public Transform transform = new();
  public GameObject(string name) { this.name = name; scene.Add(this); }
  public static GameObject Find(string name) => scene.Find(o => o.active && o.name == name);
  public void SetActive(bool value) => active = value;
}

public class MonoBehaviour {
  public Transform transform;
  public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}
