/*
 * Implements IGameAnalytics by passing each call, with its arguments in the same order, straight
 * to the SDK's static GameAnalytics class. It keeps no state and needs no call order, so code that
 * holds the interface can be given another implementation.
 */
using GameAnalyticsSDK;

namespace ProjectSwing.Analytics.GA
{
    /// <summary> Hands each analytics call on to the GameAnalytics SDK. </summary>
    public class GameAnalyticsWrapper : IGameAnalytics
    {
        public void NewResourceEvent(GAResourceFlowType flowType, string currency, float amount, string itemType,
            string itemId)
        {
            GameAnalytics.NewResourceEvent(flowType, currency, amount, itemType, itemId);
        }

        public void NewDesignEvent(string eventName)
        {
            GameAnalytics.NewDesignEvent(eventName);
        }

        /// <summary>
        /// The Google Play form carries a receipt and its signature, while the iOS form below takes
        /// only the receipt.
        /// </summary>
        public void NewBusinessEventGooglePlay(string currency, int amount, string itemType, string itemId,
            string cartType, string receipt, string signature)
        {
            GameAnalytics.NewBusinessEventGooglePlay(currency, amount, itemType, itemId, cartType, receipt, signature);
        }

        public void NewBusinessEventIOS(string currency, int amount, string itemType, string itemId, string cartType,
            string receipt)
        {
            GameAnalytics.NewBusinessEventIOS(currency, amount, itemType, itemId, cartType, receipt);
        }

        public void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01,
            string progression02)
        {
            GameAnalytics.NewProgressionEvent(progressionStatus, progression01, progression02);
        }
    }
}
