// A stand-in for the Unity engine, which does not run here: only the members that the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string methodName)
        {
            // Calls the method on this component only, unlike Unity, which calls it on every
            // MonoBehaviour of the game object.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class GameObject
    {
        List<object> components = new List<object>();

        public T AddComponent<T>() where T : new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Animator
    {
        public string state;

        public void CrossFade(string stateName, float normalizedTransitionDuration)
        {
            state = stateName;
        }
    }

    public class Animation
    {
        public string clip;

        public void CrossFade(string animation, float fadeLength)
        {
            clip = animation;
        }
    }

    public class AudioSource
    {
        public float volume = 1.0f;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class RuntimeAnimatorController
    {
    }

    public class SerializeField : System.Attribute
    {
    }

    public static class Time
    {
        public static float deltaTime;
    }
}
