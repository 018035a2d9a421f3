/*
 * Forwards selected game events to the Facebook SDK as standard app events. The SDK starts lazily:
 * both awake and resume run Init, which activates the app at once if the SDK is ready. Otherwise
 * Init passes ActivateApp as the init callback, so activation waits until initialisation finishes.
 * Apart from those two hooks, only charge request, charge success, level success, tutorial and
 * rating are overridden; every other hook falls back to the empty base.
 */
using DalneLio.Px;
using Facebook.Unity;
using System;
using System.Collections.Generic;

namespace DalneLio
{
    public class FacebookAnalytic : AbstractAnalytic
    {
        public override void OnAwake()
        {
            this.Init();
        }

        public override void OnResume()
        {
            this.Init();
        }

        private void Init()
        {
            if (FB.IsInitialized)
            {
                FB.ActivateApp();
            }
            else
            {
                FB.Init(new InitDelegate(FB.ActivateApp), null, null);
            }
        }

        public override void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
        {
            // Logged with no value to sum; the virtual currency amount goes under the diamond key.
            FB.LogAppEvent("fb_mobile_add_to_cart", null, new Dictionary<string, object>
            {
                {
                    "orderId",
                    orderId
                },
                {
                    "iapId",
                    iapId
                },
                {
                    "currencyAmount",
                    currencyAmount
                },
                {
                    "currencyType",
                    currencyType
                },
                {
                    "diamond",
                    virtualCurrencyAmount
                },
                {
                    "paymentType",
                    paymentType
                }
            });
        }

        public override void OnChargeSuccess(OrderData order, double diamond)
        {
            // LogPurchase takes the real-money price and currency from the order, with the virtual
            // currency attached as an extra parameter.
            float price = order.PurchaseData.Price;
            string currencyType = order.PurchaseData.CurrencyType;
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("diamond", diamond);
            FB.LogPurchase(price, currencyType, dictionary);
        }

        public override void OnLevelSuccess(string levelName)
        {
            FB.LogAppEvent("fb_mobile_level_achieved", null, new Dictionary<string, object>
            {
                {
                    "levelName",
                    levelName
                }
            });
        }

        public override void OnStartTutorial(string tutName)
        {
            // The two substring checks are independent, so a name containing both tut_char and
            // tut_end logs both events, and any other name logs nothing.
            if (tutName.Contains("tut_char"))
            {
                FB.LogAppEvent("fb_mobile_complete_registration", null, null);
            }
            if (tutName.Contains("tut_end"))
            {
                FB.LogAppEvent("fb_mobile_tutorial_completion", null, null);
            }
        }

        public override void OnRated()
        {
            FB.LogAppEvent("fb_mobile_rate", null, null);
        }
    }
}
