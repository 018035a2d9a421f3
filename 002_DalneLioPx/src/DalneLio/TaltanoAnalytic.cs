/*
 * Reports game events by posting form fields to the data-analysis URL of the logged-in game
 * server. Each reporting hook builds a dictionary keyed by the event name, with the event's detail
 * as the value and extra fields for some events. SendCustomEvent then adds the account id, once
 * SetAccount has run, and the channel, and fires the POST. Nothing is sent until the network model
 * holds login server data, so events raised before login are dropped, not queued.
 */
using DalneLio.Px;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio
{
    public class TaltanoAnalytic : AbstractAnalytic
    {
        /// <summary>
        /// SendCustomEvent adds these form field names to every request.
        /// </summary>
        private const string Key_RID = "RID";

        private const string Key_CHANNEL = "CHANNEL";

        /// <summary>
        /// Event field names; the methods below post the same text as literals, not through these
        /// constants.
        /// </summary>
        private const string Key_ResumeGame = "ResumeGame";

        private const string Key_SetPlayerLevel = "SetPlayerLevel";

        private const string Key_StartLevel = "StartLevel";

        private const string Key_EndLevel = "EndLevel";

        private const string Key_FaildLevel = "FaildLevel";

        private const string Key_Charge = "Charge";

        private const string Key_Reward = "Reward";

        private const string Key_LeaveGame = "LeaveGame";

        public const string Key_BuyItem = "BuyItem";

        private const string Key_Num = "Num";

        private const string Key_Price = "Price";

        private const string Key_MoneyType = "MoneyType";

        private const string MoneyType_Gold = "Gold";

        private const string MoneyType_Diamond = "Diamond";

        /// <summary>
        /// Account id sent as RID; it stays empty until SetAccount runs, and while it is empty RID
        /// is left out.
        /// </summary>
        private string _account;

        public override void OnPause()
        {
        }

        public override void OnResume()
        {
            // The event carries no detail, so its value is an empty string and the field name
            // alone marks the resume.
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("ResumeGame", string.Empty);
            this.SendCustomEvent(dicParams);
        }

        public override void OnQuit()
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("LeaveGame", string.Empty);
            this.SendCustomEvent(dicParams);
        }

        public override void SetAccount(string accountId, string serverId)
        {
            // Storing the account before calling OnResume makes that ResumeGame post carry the
            // RID.
            this._account = accountId;
            this.OnResume();
        }

        public override void SetPlayerLevel(int level)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("SetPlayerLevel", level.ToString());
            this.SendCustomEvent(dicParams);
        }

        public override void OnStartPurchaseItem(string itemName)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("ClickBuyBt", itemName);
            this.SendCustomEvent(dicParams);
        }

        public override void OnStartTutorial(string tutName)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("StartTut", tutName);
            this.SendCustomEvent(dicParams);
        }

        public override void OnEnterView(string viewName)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("EnterView", viewName);
            this.SendCustomEvent(dicParams);
        }

        public override void OnLevelBegin(string levelName)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("StartLevel", levelName);
            this.SendCustomEvent(dicParams);
        }

        public override void OnLevelSuccess(string levelName)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("EndLevel", levelName);
            this.SendCustomEvent(dicParams);
        }

        public override void OnLevelFail(string levelName, string cause)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("FaildLevel", levelName);
            this.SendCustomEvent(dicParams);
        }

        public override void OnPurchased(string pname, int num, double price, bool isGold)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            // Example: buying 3 of item X for 50 gold posts BuyItem=X, Num=3, Price=50,
            // MoneyType=Gold. Numbers become strings here because SendCustomEvent casts every
            // value to string.
            dicParams.Add("BuyItem", pname);
            dicParams.Add("Num", num.ToString());
            dicParams.Add("Price", price.ToString());
            dicParams.Add("MoneyType", isGold ? MoneyType_Gold : MoneyType_Diamond);
            this.SendCustomEvent(dicParams);
        }

        public override void OnChargeSuccess(OrderData order, double diamond)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            // Charge holds the real price and Num holds the virtual currency credited, reusing the
            // Num key that purchases use.
            dicParams.Add("Charge", order.PurchaseData.Price.ToString());
            dicParams.Add("Num", diamond.ToString());
            this.SendCustomEvent(dicParams);
        }

        public override void OnReward(double virtualCurrencyAmount, string reason)
        {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add("Reward", reason);
            dicParams.Add("Num", virtualCurrencyAmount.ToString());
            this.SendCustomEvent(dicParams);
        }

        private void SendCustomEvent(Dictionary<string, object> dicParams)
        {
            // Every value is cast to string, so callers must add strings; a boxed number would
            // throw InvalidCastException here.
            WWWForm wWWForm = new WWWForm();
            using (Dictionary<string, object>.Enumerator enumerator = dicParams.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    KeyValuePair<string, object> current = enumerator.Current;
                    wWWForm.AddField(current.Key, (string)current.Value);
                }
            }
            if (!string.IsNullOrEmpty(this._account))
            {
                wWWForm.AddField("RID", this._account);
            }
            // CHANNEL, taken from the data version, is added even when no account is set.
            wWWForm.AddField("CHANNEL", Datas.GetDataVersion().Channel);
            // Without login server data there is no URL, so the form is built and then discarded.
            if (SingletonBase<DalneLio.Px.NetModel>.Instance.LoginGameServerData != null)
            {
                // The WWW object starts the POST when constructed and is not kept, so the response
                // and any error are never read.
                new WWW(SingletonBase<DalneLio.Px.NetModel>.Instance.LoginGameServerData.DAUrl, wWWForm);
            }
        }
    }
}
