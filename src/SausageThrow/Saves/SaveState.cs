using System;

namespace SausageThrow.Saves
{
    /// <summary> The player's saved progress. </summary>
    [Serializable]
    public class SaveState
    {
    }
}
