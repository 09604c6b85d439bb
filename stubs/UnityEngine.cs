// Stand-in for the Unity engine: the types the plugin and its host use, no rendering.
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3(float x, float y, float z)
    {
        public float x = x, y = y, z = z;

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public class Object
    {
        public bool destroyed;

        public static void Destroy(Object obj) => obj.destroyed = true;
    }

    public class GameObject : Object { }

    public class Component : Object
    {
        public GameObject gameObject = new GameObject();
    }

    public class MonoBehaviour : Component
    {
        public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}
