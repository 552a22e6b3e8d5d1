// A stand-in for the Unity engine, with only the members used here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    }
    public enum KeyCode { A, D, LeftArrow, RightArrow, Mouse0 }
    public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
    public static class Time { public static float deltaTime, timeScale = 1; }
    public static class Input
    {
        public static string[] keys = { }; // set by the host each frame
        public static bool GetKey(KeyCode key) => Array.IndexOf(keys, key.ToString()) >= 0;
        /// <summary>
        /// Unity's GetKeyDown is true only in the frame the key goes down, but this stub returns
        /// true on every frame the key is listed.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => GetKey(key);
    }
    public static class Application { public static void Quit() => Environment.Exit(0); }
    public class Transform { public Vector3 position; }
    public record Collider(GameObject gameObject);
    public record Collision(GameObject gameObject);
    public class GameObject { public string tag; public bool activeSelf = true; public void SetActive(bool value) => activeSelf = value; }
    public class Rigidbody { public Vector3 velocity; public void AddForce(float x, float y, float z) => velocity += new Vector3(x, y, z) * Time.deltaTime; }
    public class AudioSource { public void Play() => Console.WriteLine("sound"); }
    public class MonoBehaviour
    {
        public bool enabled = true;
        public Transform transform = new();
        /// <summary>
        /// Destroy here only deactivates the object, whereas Unity removes it.
        /// </summary>
        public static void Destroy(GameObject gameObject) => gameObject.SetActive(false);
        public void SendMessage(string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
    }
}
namespace UnityEngine.UI { public class Text : MonoBehaviour { public string text; } }
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new(); // filled by the host
        public static void LoadScene(string sceneName) => scenes[sceneName]();
    }
}
