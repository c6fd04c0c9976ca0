// Stands in for the Unity engine: only what the scripts call, and a player.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public enum ForceMode { Force, Impulse }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 Normalize(Vector3 v) => v == default ? v : v * (1 / MathF.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z));
}

public class Transform
{
    public Vector3 position, forward = new(0, 0, 1);
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Rigidbody : MonoBehaviour
{
    public Vector3 velocity;

    // Unity's default mass of 1 and fixed step of 0.02 s.
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force * (mode == ForceMode.Force ? 0.02f : 1);
    void Move() => transform.position += velocity * 0.02f;
}

public class GameObject
{
    static List<GameObject> all = [];
    public string name, tag;
    public Transform transform = new();
    MonoBehaviour[] components;

    public GameObject(string name, string tag, params MonoBehaviour[] components)
    {
        (this.name, this.tag, this.components) = (name, tag, components);
        Array.ForEach(components, component => component.gameObject = this);
        all.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject Find(string name) => all.Find(o => o.name == name);
    /// <summary>
    /// An undefined tag gives an empty array in this stub, unlike Unity, which throws.
    /// </summary>
    public static GameObject[] FindGameObjectsWithTag(string tag) => all.Where(o => o.tag == tag).ToArray();

    public static void Play(int steps)
    {
        Call("Start");
        while (steps-- > 0)
        {
            Call("FixedUpdate");
            Call("Move");
        }
    }

    /// <summary>
    /// Only non-public methods are found here, so a public FixedUpdate is skipped, unlike Unity,
    /// which calls it.
    /// </summary>
    static void Call(string method) => all.SelectMany(o => o.components).ToList().ForEach(component => component.GetType().GetMethod(method, Instance | NonPublic)?.Invoke(component, null));
}
