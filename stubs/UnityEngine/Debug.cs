// Stand-in for the Unity engine's Debug log, writing to the console.
using System;

namespace UnityEngine
{
    /// <summary> Writes log messages to the console. </summary>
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
    }
}
