/*
 * Defines a base analytics sink whose virtual hooks all have empty bodies, so a subclass overrides
 * only the events it reports and every other call does nothing. Callers drive one object through
 * lifecycle hooks (awake, start, pause, resume, quit), account and level updates, the purchase and
 * charge flow, and error reports. The protected constants give subclasses shared event names and
 * parameter keys.
 */
using DalneLio.Px;
using UnityEngine;

namespace DalneLio
{
    public abstract class AbstractAnalytic
    {
        /// <summary>
        /// TaltanoAnalytic sends the same text as literals, so changing a constant here does not
        /// change what it sends.
        /// </summary>
        protected const string Event_ClickBuyBt = "ClickBuyBt";

        protected const string Event_StartTut = "StartTut";

        protected const string Event_EnterView = "EnterView";

        protected const string Event_ErrorLog = "ErrorLog";

        protected const string Event_LoginStep = "LoginStep";

        protected const string Event_UpdateResourceTime = "UpdateResourceTime";

        /// <summary>
        /// Parameter keys pair with the Event_ constants; the string value is what would be sent,
        /// so Key_ErrorInfo carries the text LogName.
        /// </summary>
        protected const string Key_ClickBuyItemName = "ItemName";

        protected const string Key_TutName = "TutName";

        protected const string Key_ViewName = "ViewName";

        protected const string Key_ErrorInfo = "LogName";

        protected const string Key_StepName = "StepName";

        protected const string Key_SpendTime = "SpendTime";

        public virtual void OnAwake()
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnQuit()
        {
        }

        /// <summary>
        /// Of the shown subclasses, only TaltanoAnalytic overrides this, and it keeps accountId
        /// while serverId goes unused.
        /// </summary>
        public virtual void SetAccount(string accountId, string serverId)
        {
        }

        public virtual void SetPlayerLevel(int level)
        {
        }

        public virtual void OnStartPurchaseItem(string itemName)
        {
        }

        public virtual void OnStartTutorial(string tutName)
        {
        }

        public virtual void OnEnterView(string viewName)
        {
        }

        public virtual void OnLevelBegin(string levelName)
        {
        }

        public virtual void OnLevelSuccess(string levelName)
        {
        }

        public virtual void OnLevelFail(string levelName, string cause)
        {
        }

        /// <summary>
        /// isGold picks the currency the item was bought with. TaltanoAnalytic reports Gold or
        /// Diamond from it.
        /// </summary>
        public virtual void OnPurchased(string pname, int num, double price, bool isGold)
        {
        }

        public virtual void OnRated()
        {
        }

        /// <summary>
        /// Describes a payment before it completes: the real-money amount and currency type,
        /// alongside the virtual currency it buys. FacebookAnalytic reports this as an add-to-cart
        /// event.
        /// </summary>
        public virtual void OnChargeRequest(string orderId,
                                            string iapId,
                                            double currencyAmount,
                                            string currencyType,
                                            double virtualCurrencyAmount,
                                            string paymentType)
        {
        }

        /// <summary>
        /// diamond is the virtual currency credited; the overrides read the real price and currency
        /// from order.PurchaseData.
        /// </summary>
        public virtual void OnChargeSuccess(OrderData order, double diamond)
        {
        }

        public virtual void OnReward(double virtualCurrencyAmount, string reason)
        {
        }

        public virtual void OnErrorHappen(string errorMsg)
        {
        }

        public virtual void LoginStep(string stepName)
        {
        }

        public virtual void OnPayFailed()
        {
        }

        public virtual void OnPayFinalSuccess()
        {
        }

        /// <summary>
        /// The argument is an elapsed time in milliseconds, which pairs with the SpendTime key.
        /// </summary>
        public virtual void UpdateResourceTime(int millSecconds)
        {
        }
    }
}
