using System;

namespace Beldaria.Utility
{
    /// <summary> Invokes actions that may have no handler. </summary>
    public static class ActionExtensions
    {
        public static void SafeInvoke(this Action action)
        {
            action?.Invoke();
        }
    }
}
