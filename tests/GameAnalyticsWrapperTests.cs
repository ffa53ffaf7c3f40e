/*
 * Checks that each of the five event calls on GameAnalyticsWrapper reaches the SDK unchanged, by
 * capturing the console that the SDK stub logs to and comparing its lines in call order.
 */
using System;
using System.IO;
using GameAnalyticsSDK;
using ProjectSwing.Analytics.GA;
using Xunit;

namespace Tests
{
    public class GameAnalyticsWrapperTests
    {
        [Fact]
        public void EventsReachTheSdkWithTheirValues()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Debug.Log in the stub writes through Console, so each event line lands in output.
            Console.SetOut(output);
            IGameAnalytics analytics = new GameAnalyticsWrapper();
            // The int 7 becomes the float amount and still prints as 7.
            analytics.NewResourceEvent(GAResourceFlowType.Sink, "gold", 7, "weapon", "gun:weapon");
            analytics.NewDesignEvent("level:won");
            analytics.NewBusinessEventGooglePlay("USD", 99, "pack", "coins", "shop", "receipt1", "signature1");
            analytics.NewBusinessEventIOS("GBP", 199, "pack", "gems", "menu", "receipt2");
            analytics.NewProgressionEvent(GAProgressionStatus.Fail, "stage2", "attempt3");
            Console.SetOut(console);

            // Splitting drops the empty piece after the final newline.
            Assert.Equal(new[]
            {
                "GameAnalytics resource event: Sink gold 7 weapon gun:weapon",
                "GameAnalytics design event: level:won",
                "GameAnalytics Google Play business event: USD 99 pack coins shop receipt1 signature1",
                "GameAnalytics iOS business event: GBP 199 pack gems menu receipt2",
                "GameAnalytics progression event: Fail stage2 attempt3",
            }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
