using GameAnalyticsSDK;

namespace ProjectSwing.Analytics.GA
{
    /// <summary>
    /// Wraps the GameAnalytics SDK calls the game uses, so callers depend on this contract rather
    /// than the static SDK. The methods carry no return value, so callers get no confirmation that
    /// an event was accepted. The two purchase methods differ in receipt handling: Google Play
    /// purchases also pass a signature for server-side validation, while iOS passes only the
    /// receipt. Amounts are float for resources but int for purchases.
    /// </summary>
    public interface IGameAnalytics
    {
        /// <summary>
        /// Resource event with flow type, currency, amount, item type and item id.
        /// </summary>
        /// <param name="flowType">How the in-game resource flows.</param>
        /// <param name="currency">The currency involved</param>
        /// <param name="amount">The amount of the currency used.</param>
        /// <param name="itemType">The name of the thing the resources were spent on.</param>
        /// <param name="itemId">
        /// A hierarchical categorization of the item bought. Ex.: "gun:weapon" or "armor:defensive"
        /// </param>
        void NewResourceEvent(GAResourceFlowType flowType, string currency, float amount,
            string itemType,
            string itemId);

        /// <summary>
        /// Design event with an event name.
        /// </summary>
        /// <param name="eventName">Event name or id.</param>
        void NewDesignEvent(string eventName);

        /// <summary>
        /// Business event for IAP sent to the GA servers.  Validation from Google Play is done at the GA server and GA server sends request to Google to validate.
        /// </summary>
        /// <param name="currency">Currency. Ex.: "USD", "GBP", "KRW"</param>
        /// <param name="amount">Amount.</param>
        /// <param name="itemType">The type of the item purchased.</param>
        /// <param name="itemId">The item purchased.</param>
        /// <param name="cartType">Cart or paywall where you are located when doing the purchase.</param>
        /// <param name="receipt">The receipt for the transaction.</param>
        /// <param name="signature">Optional. The signature for the transaction.</param>
        void NewBusinessEventGooglePlay(string currency, int amount, string itemType, string itemId, string cartType,
            string receipt,
            string signature);

        /// <summary>
        /// Business event for IAP sent to the GA servers. For iOS where validation from Apple is done on device.
        /// </summary>
        /// <param name="currency">Currency. Ex.: "USD", "GBP", "KRW"</param>
        /// <param name="amount">Amount.</param>
        /// <param name="itemType">The type of the item purchased.</param>
        /// <param name="itemId">The item purchased.</param>
        /// <param name="cartType">Cart or paywall where you are located when doing the purchase.</param>
        /// <param name="receipt">The receipt for the transaction.</param>
        void NewBusinessEventIOS(string currency, int amount, string itemType, string itemId, string cartType,
            string receipt);

        /// <summary>
        /// Custom build progression event with progression status.
        /// </summary>
        /// <param name="progressionStatus">Progression status.</param>
        /// <param name="progression01">Progression01 [can be a stage, level, etc.]</param>
        /// <param name="progression02">Progression02 [can be the score attempt]</param>
        void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01,
            string progression02);
    }
}
