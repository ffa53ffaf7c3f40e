/*
 * Checks that an action added to NextFrame.update runs once, on the second frame after it is
 * added.
 */
using Beldaria.Utility;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class NextFrameTests
    {
        [Fact]
        public void ActionRunsOnceOnTheNextFrame()
        {
            // Engine state is static and shared, hence the reset here and the assembly-wide
            // switch-off of parallel tests.
            Engine.Reset();
            var nextFrame = new GameObject("Game").AddComponent<NextFrame>();
            Engine.Frame(0.1f);
            var runs = 0;
            nextFrame.update += () => runs++;

            Engine.Frame(0.1f);
            Assert.Equal(0, runs);
            Engine.Frame(0.1f);
            Assert.Equal(1, runs);
            Engine.Frame(0.1f);
            Assert.Equal(1, runs);
        }
    }
}
