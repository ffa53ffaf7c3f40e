/*
 * Checks the LocalSettings defaults, their round trip, and how a raw PlayerPrefs value is read.
 */
using SausageThrow.Settings;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class LocalSettingsTests
    {
        [Fact]
        public void SettingsStartAtDefaultsAndReadBack()
        {
            Engine.Reset();
            Assert.False(LocalSettings.volumeMuted);
            Assert.Equal(0f, LocalSettings.lastAdTime);

            LocalSettings.volumeMuted = true;
            LocalSettings.lastAdTime = 3.5f;
            Assert.True(LocalSettings.volumeMuted);
            Assert.Equal(3.5f, LocalSettings.lastAdTime);

            // Writing 2 straight to the "volumeMuted" key must read as not muted, so a nonzero int
            // alone does not make it true.
            PlayerPrefs.SetInt("volumeMuted", 2);
            Assert.False(LocalSettings.volumeMuted);
        }
    }
}
