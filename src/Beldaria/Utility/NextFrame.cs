/*
 * Runs each handler added to update once, in the next frame's Update: each frame's end moves
 * handlers into thisUpdate, which the following Update invokes and clears.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Beldaria.Utility
{
    public class NextFrame : MonoBehaviour
    {
        public event Action update;
        private event Action thisUpdate;

        private void Update()
        {
            StartCoroutine(CacheEvents());
            thisUpdate.SafeInvoke();
            thisUpdate = null;
        }

        private IEnumerator CacheEvents()
        {
            // Waiting until frame end also catches handlers added later this frame.
            yield return new WaitForEndOfFrame();

            thisUpdate = update;
            update = null;
        }
    }
}
