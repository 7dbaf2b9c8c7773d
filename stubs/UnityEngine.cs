// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// plug-in and the game stand-in call. Components live on game objects; AddComponent calls Awake as
// Unity does; a coroutine runs to its end at once; textures keep their bytes, nothing is decoded
// or drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static T Instantiate<T>(T original) where T : Object
        {
            // A shallow memberwise copy that shares every reference field with the original,
            // unlike Unity, which clones the whole game object with its components.
            return (T)original.MemberwiseClone();
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, which removes the object at the end of the
        /// frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public Transform transform { get; } = new Transform();

        public GameObject()
        {
        }

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Run(routine);
            return new Coroutine();
        }

        private static void Run(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                if (routine.Current is IEnumerator nested)
                {
                    Run(nested);
                }
            }
        }
    }

    public sealed class Coroutine
    {
    }

    public sealed class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
        }
    }

    public class Transform
    {
        public Vector3 position { get; set; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0f, 1f, 0f); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class AnimationCurve
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        /// <summary>The encoded image that LoadImage was given.</summary>
        public byte[] EncodedData { get; internal set; }

        /// <summary>
        /// Width and height are dropped here, unlike Unity, where the texture keeps them.
        /// </summary>
        public Texture2D(int width, int height)
        {
        }
    }

    public static class ImageConversion
    {
        public static bool LoadImage(Texture2D tex, byte[] data)
        {
            tex.EncodedData = data;
            // Always true here, whereas Unity returns false when the bytes are not an image it can
            // decode.
            return true;
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>A random whole number from minInclusive up to, not including, maxExclusive.</summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }
}
