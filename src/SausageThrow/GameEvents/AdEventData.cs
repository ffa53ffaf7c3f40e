/*
 * Bundles an ad's type with a show result that may be null and a reason string.
 */
using SausageThrow.Ads;
using UnityEngine.Advertisements;

namespace SausageThrow.GameEvents
{
    public struct AdEventData
    {
        public AdType type;
        public ShowResult? result;
        public string reason;
    }
}
