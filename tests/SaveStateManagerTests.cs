/*
 * Checks when SaveStateManager writes a save: five seconds after it is added, and when the game is
 * paused but not when it is resumed. It also checks the startup log line.
 */
using System;
using System.IO;
using SausageThrow.Saves;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SaveStateManagerTests
    {
        private static SaveStateManager StartManager()
        {
            Engine.Reset();
            return new GameObject("Game").AddComponent<SaveStateManager>();
        }

        private static bool SaveStored()
        {
            SaveState stored = null;
            // Every LocalSaveStorage reads the one PlayerPrefs key, and LoadSave calls back before
            // returning, so stored is set by the next line.
            new LocalSaveStorage().LoadSave(save => stored = save);
            return stored != null;
        }

        [Fact]
        public void SavesFiveSecondsAfterStart()
        {
            var manager = StartManager();
            Assert.NotNull(manager.saveState);

            // Nine half-second frames reach 4.5 s with no save; the tenth reaches exactly 5 s and
            // the save appears.
            for (var i = 0; i < 9; i++)
            {
                Engine.Frame(0.5f);
            }
            Assert.False(SaveStored());
            Engine.Frame(0.5f);
            Assert.True(SaveStored());
        }

        [Fact]
        public void LoadsTheStorageThatIsReadyAtStart()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            StartManager();
            Console.SetOut(console);

            Assert.Contains("SaveStorage initialized: SausageThrow.Saves.LocalSaveStorage", output.ToString());
        }

        [Fact]
        public void SavesOnlyWhenPaused()
        {
            StartManager();

            Engine.Pause(false);
            Assert.False(SaveStored());
            Engine.Pause(true);
            Assert.True(SaveStored());
        }
    }
}
