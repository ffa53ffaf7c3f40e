/*
 * Keeps one SaveState in memory, loads it from each storage when that storage reports it is
 * initialized, and writes it back every five seconds and whenever the application pauses. Awake
 * builds the storages, subscribes to their initialization observables and starts the save loop. A
 * storage counts as loading from initialization until its load callback runs, and Save skips it
 * meanwhile, so the state held before that load does not overwrite its data.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Beldaria.Logging;
using Beldaria.Utility;

namespace SausageThrow.Saves {
    public class SaveStateManager : MonoBehaviour {
        private float SAVE_INTERVAL_IN_SECONDS = 5f;

        private readonly List<ISaveStorage> _loadingSaveStorages = new List<ISaveStorage>();
        private ISaveStorage[] _saveStorages;

        public SaveState saveState { get; private set; }

        void Awake() {
            saveState = new SaveState();

            _saveStorages = new ISaveStorage[] {
                new LocalSaveStorage(),
            };

            foreach(var storage in _saveStorages) {
                storage.initializedObservable.Subscribe((bool b) => {
                    SaveStorageStateChanged(storage,b);
                });
            }

            CoroutineRunner.Start(SaveCoroutine());
        }

        private void SaveStorageStateChanged (ISaveStorage saveStorage, bool initialized) {
            if(initialized) {
                Log.Info($"[SaveStateManager] SaveStorage initialized: {saveStorage}");
                // Added before LoadSave, so a save tick that arrives while the load is pending
                // skips this storage.
                _loadingSaveStorages.Add(saveStorage);
                saveStorage.LoadSave((SaveState save)=> {
                    _loadingSaveStorages.Remove(saveStorage);
                    MergeSaveStates(save);
                });
            }
        }

        private void MergeSaveStates(SaveState newState) {
            // A null load result keeps the current state.
            if (newState == null) return;
            // Replaces the whole state, so the last load to finish wins.
            this.saveState = newState;
        }

        IEnumerator SaveCoroutine() {
            while(true) {
                yield return new WaitForSeconds(SAVE_INTERVAL_IN_SECONDS);
                Save();
            }
        }

        private void Save() {
            foreach(ISaveStorage saveStorage in _saveStorages) {
                if(saveStorage.initializedObservable.value && !_loadingSaveStorages.Contains(saveStorage)) {
                    saveStorage.WriteSave(saveState,(bool success)=> {
                        if(!success) {
                            Log.Warning($"[SaveStateManager] Failed to save to SaveStorage: {saveStorage}");
                        }
                    });
                }
            }
        }

        void OnApplicationPause(bool paused) {
            // Writes at once instead of waiting up to five seconds for the next loop tick.
            if(paused) {
                Save();
            }
        }
    }
}
