// Plain stand-in for the Unity engine.
namespace UnityEngine;

public struct Vector3
{
    public float x;
}

public struct Quaternion;

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class Object
{
    public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    /// <summary>
    /// Unlike Unity, which clones the original with its components, this stub returns a new empty
    /// GameObject and ignores original and rotation.
    /// </summary>
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject { transform = { position = position } };
}

public class GameObject : Object
{
    public static List<GameObject> scene = [];
    public Transform transform = new();
    public List<Component> components = [];
    public GameObject() => scene.Add(this);
    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Collider : Component;

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) =>
        new Thread(() => { Thread.Sleep((int)(time * 1000)); GetType().GetMethod(methodName).Invoke(this, null); }).Start();
}
