// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        protected static List<Object> live = new();
        public string name;
        public static void DontDestroyOnLoad(Object o) { }
        public static void Destroy(Object o)
        {
            live.Remove(o);
            Console.WriteLine(o.name + " destroyed");
        }
        /// <summary>
        /// This stub only checks for null, unlike Unity, where a destroyed object also converts to
        /// false.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        public GameObject(string name) { this.name = name; live.Add(this); }
        public static GameObject Find(string name) => (GameObject)live.Find(o => o.name == name);
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            return c;
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public bool loop;
        public AudioClip clip;
        public float volume;
        public void Play() => Console.WriteLine($"play {clip.name} loop={loop} volume={volume}");
    }
}
