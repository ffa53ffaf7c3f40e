// Stand-in for the GameAnalytics SDK: it logs each event where the SDK would send it to its servers.
using UnityEngine;

namespace GameAnalyticsSDK
{
    /// <summary> Whether a resource is gained or spent. </summary>
    public enum GAResourceFlowType
    {
        Source,
        Sink,
    }

    /// <summary> Where the player stands in a progression. </summary>
    public enum GAProgressionStatus
    {
        Start,
        Complete,
        Fail,
    }

    /// <summary> The SDK's event calls, each writing the event's kind and values to the log. </summary>
    public static class GameAnalytics
    {
        public static void NewResourceEvent(GAResourceFlowType flowType, string currency, float amount,
            string itemType, string itemId)
        {
            Debug.Log($"GameAnalytics resource event: {flowType} {currency} {amount} {itemType} {itemId}");
        }

        public static void NewDesignEvent(string eventName)
        {
            Debug.Log($"GameAnalytics design event: {eventName}");
        }

        public static void NewBusinessEventGooglePlay(string currency, int amount, string itemType, string itemId,
            string cartType, string receipt, string signature)
        {
            Debug.Log($"GameAnalytics Google Play business event: {currency} {amount} {itemType} {itemId} {cartType} {receipt} {signature}");
        }

        public static void NewBusinessEventIOS(string currency, int amount, string itemType, string itemId,
            string cartType, string receipt)
        {
            Debug.Log($"GameAnalytics iOS business event: {currency} {amount} {itemType} {itemId} {cartType} {receipt}");
        }

        public static void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01,
            string progression02)
        {
            Debug.Log($"GameAnalytics progression event: {progressionStatus} {progression01} {progression02}");
        }
    }
}
