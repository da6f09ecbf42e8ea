// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class SerializeField : Attribute;
    public class Sprite;
    public record Collision2D(GameObject gameObject);

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public bool enabled = true;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        /// <summary>
        /// Removes the object from the list at once and leaves its children; Unity also destroys
        /// children and waits until the current frame's updates end.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.all.Remove(obj);
    }

    public class Transform : MonoBehaviour
    {
        public Vector2 position;
        internal Transform parent;
        internal List<Transform> children => GameObject.all.Select(obj => obj.transform).Where(child => child.parent == this).ToList();
        public Transform Find(string name) => children.Find(child => child.gameObject.name == name);
        public List<Transform>.Enumerator GetEnumerator() => children.GetEnumerator();
    }

    public class GameObject
    {
        internal static List<GameObject> all = new();
        List<MonoBehaviour> components = new();
        public string name, tag;
        public Transform transform;
        public bool activeSelf = true;

        public GameObject(string name, Transform parent = null)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            transform.parent = parent;
            all.Add(this);
        }

        // Newest first, for a new scene
        public static GameObject Find(string name) => all.LastOrDefault(obj => obj.activeSelf && obj.name == name);
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public record struct Vector2(float x, float y)
    {
        public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y, distance = MathF.Sqrt(dx * dx + dy * dy), scale = maxDistanceDelta / distance;
            return distance <= maxDistanceDelta ? target : new Vector2(current.x + dx * scale, current.y + dy * scale);
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this dictionary for the process; Unity's PlayerPrefs keeps them on
        /// disk between runs.
        /// </summary>
        static Dictionary<string, int> ints = new();
        public static bool HasKey(string key) => ints.ContainsKey(key);
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}
