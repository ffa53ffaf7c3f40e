/*
 * Loads and writes a SaveState through callbacks; a write reports success as a bool, and
 * initialization is exposed as an observable.
 */
using System;
using Beldaria.Utility;

namespace SausageThrow.Saves
{
    public interface ISaveStorage
    {
        void LoadSave(Action<SaveState> responseCallback);
        void WriteSave(SaveState save, Action<bool> onFinished);
        Beldaria.Utility.IObservable<bool> initializedObservable { get; }
    }
}
