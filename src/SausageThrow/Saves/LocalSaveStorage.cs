using System;
using Beldaria.Utility;
using UnityEngine;

namespace SausageThrow.Saves
{
    /// <summary> Keeps the save as JSON under one PlayerPrefs key; ready from the moment it is created. </summary>
    public class LocalSaveStorage : ISaveStorage
    {
        private const string SAVE_KEY = "saveState";

        public Beldaria.Utility.IObservable<bool> initializedObservable { get; } = new Observable<bool>(true);

        public void LoadSave(Action<SaveState> responseCallback)
        {
            var json = PlayerPrefs.GetString(SAVE_KEY);
            responseCallback(json == "" ? null : JsonUtility.FromJson<SaveState>(json));
        }

        public void WriteSave(SaveState save, Action<bool> onFinished)
        {
            PlayerPrefs.SetString(SAVE_KEY, JsonUtility.ToJson(save));
            onFinished(true);
        }
    }
}
