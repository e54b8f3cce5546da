// Stand-in for the Unity engine, which cannot run here: only the members these scripts call,
// with what the host would tell the game (platform, key pressed this frame) as plain fields.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine names.
    /// </summary>
    public class Object
    {
        public string name { get; set; }
    }

    /// <summary>
    /// A part added to a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    /// <summary>
    /// Holds components; SendMessage calls a method by name on each of them, as the engine calls
    /// Start and Update.
    /// </summary>
    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            activeSelf = true;
        }

        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; }
        public int layer;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(component, null);
                }
            }
        }
    }

    public struct Vector3
    {
        public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);

        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude
        {
            get { return (float)Math.Sqrt(Dot(this, this)); }
        }

        public Vector3 normalized
        {
            get { return this / magnitude; }
        }

        public static float Dot(Vector3 a, Vector3 b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator /(Vector3 a, float d)
        {
            return new Vector3(a.x / d, a.y / d, a.z / d);
        }

        public override string ToString()
        {
            return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public struct Color
    {
        public static readonly Color red = new Color(1f, 0f, 0f);
        public static readonly Color green = new Color(0f, 1f, 0f);
        public static readonly Color blue = new Color(0f, 0f, 1f);

        public float r;
        public float g;
        public float b;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
        }
    }

    /// <summary>
    /// Log and LogWarning write to the console; DrawLine draws nothing, as there is no renderer.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public enum RuntimePlatform
    {
        Android = 11,
        LinuxEditor = 16
    }

    /// <summary>
    /// platform is what the host runs on; Quit records that the game asked to quit.
    /// </summary>
    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxEditor;
        public static bool quitCalled;

        public static void Quit()
        {
            quitCalled = true;
            Debug.Log(":: Application :: Quit ::");
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    /// <summary>
    /// keyPressedThisFrame is the key the host reports for the current frame.
    /// </summary>
    public static class Input
    {
        public static KeyCode keyPressedThisFrame;

        public static bool GetKeyDown(KeyCode key)
        {
            return key == keyPressedThisFrame;
        }
    }

    public class WWW
    {
    }

    /// <summary>
    /// A blank placeholder: no sound ships.
    /// </summary>
    public class AudioClip : Object
    {
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            T asset = new T();
            asset.name = path;
            return asset;
        }
    }

    /// <summary>
    /// PlayClipAtPoint records and prints the clip, as there is no sound device.
    /// </summary>
    public class AudioSource : Component
    {
        public static AudioClip lastPlayed;

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            lastPlayed = clip;
            Debug.Log(":: AudioSource :: PlayClipAtPoint :: " + clip.name + " ::");
        }
    }
}
