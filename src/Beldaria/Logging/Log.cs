using UnityEngine;

namespace Beldaria.Logging
{
    /// <summary> Writes the game's log messages to the engine's log. </summary>
    public static class Log
    {
        public static void Info(string message)
        {
            Debug.Log(message);
        }

        public static void Warning(string message)
        {
            Debug.LogWarning(message);
        }
    }
}
