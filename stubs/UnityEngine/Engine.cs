// Stand-in for the Unity engine: a frame loop on a simulated clock with behaviours and coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary> Plays the engine's part: sends behaviours their messages and runs coroutines, frame by frame. </summary>
    public static class Engine
    {
        private static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        private static readonly Dictionary<IEnumerator, float> _routines = new Dictionary<IEnumerator, float>();
        private static float _time;

        public static void Frame(float deltaTime)
        {
            _time += deltaTime;
            foreach (var behaviour in _behaviours.ToArray())
            {
                Send(behaviour, "Update");
            }
            foreach (var routine in new List<IEnumerator>(_routines.Keys))
            {
                if (!(routine.Current is WaitForEndOfFrame) && _routines[routine] <= _time)
                {
                    Start(routine);
                }
            }
            foreach (var routine in new List<IEnumerator>(_routines.Keys))
            {
                if (routine.Current is WaitForEndOfFrame)
                {
                    Start(routine);
                }
            }
        }

        public static void Pause(bool paused)
        {
            foreach (var behaviour in _behaviours.ToArray())
            {
                Send(behaviour, "OnApplicationPause", paused);
            }
        }

        public static void Reset()
        {
            _behaviours.Clear();
            _routines.Clear();
            PlayerPrefs.DeleteAll();
            _time = 0f;
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            _behaviours.Add(behaviour);
            Send(behaviour, "Awake");
        }

        internal static void Start(IEnumerator routine)
        {
            _routines.Remove(routine);
            if (routine.MoveNext())
            {
                var wait = routine.Current as WaitForSeconds;
                _routines[routine] = wait == null ? _time : _time + wait.seconds;
            }
        }

        private static void Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            behaviour.GetType().GetMethod(message, flags)?.Invoke(behaviour, args);
        }
    }

    /// <summary> Base of the scripts; the engine finds their messages by name. </summary>
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Start(routine);
        }
    }

    /// <summary> A scene object that holds behaviours. </summary>
    public class GameObject
    {
        public GameObject(string name)
        {
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            Engine.Add(component);
            return component;
        }
    }

    /// <summary> Makes a coroutine wait the given seconds of the clock. </summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary> Makes a coroutine wait for the end of the frame. </summary>
    public class WaitForEndOfFrame
    {
    }

    /// <summary> A point in the scene. </summary>
    public struct Vector3
    {
    }
}
