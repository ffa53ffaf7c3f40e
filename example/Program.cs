/*
 * Drives the game's scripts on the simulated engine. One scene object gets a SaveStateManager and
 * a NextFrame, a NextFrame action is queued, and the clock steps at 60 frames a second for the
 * given seconds. It then prints whether a save is stored before and after a pause, rereads two
 * settings and sends one analytics event.
 */
using System;
using Beldaria.Utility;
using ProjectSwing.Analytics.GA;
using SausageThrow.Saves;
using SausageThrow.Settings;
using UnityEngine;

namespace Example
{
    /// <summary> Plays the host's part: builds the scene the scripts expect, runs its frames, then pauses the game. </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var seconds = args.Length > 0 ? float.Parse(args[0]) : 6f;
            var scene = new GameObject("Game");
            scene.AddComponent<SaveStateManager>();
            var nextFrame = scene.AddComponent<NextFrame>();

            var frame = 1;
            Console.WriteLine($"NextFrame: action added in frame {frame}");
            // The lambda captures frame itself, so it prints the frame count at the moment it
            // runs, not 1.
            nextFrame.update += () => Console.WriteLine($"NextFrame: action ran in frame {frame}");
            for (; frame <= seconds * 60; frame++)
            {
                Engine.Frame(1f / 60f);
            }

            var storage = new LocalSaveStorage();
            storage.LoadSave(save => Console.WriteLine($"After {seconds} s of frames, save stored: {save != null}"));
            Engine.Pause(true);
            storage.LoadSave(save => Console.WriteLine($"After the pause, save stored: {save != null}"));

            LocalSettings.volumeMuted = true;
            LocalSettings.lastAdTime = 2.5f;
            Console.WriteLine($"Settings read back: volumeMuted {LocalSettings.volumeMuted}, lastAdTime {LocalSettings.lastAdTime}");

            IGameAnalytics analytics = new GameAnalyticsWrapper();
            analytics.NewDesignEvent("example:finished");
        }
    }
}
