/*
 * Maps the AbstractAnalytic calls onto the TalkingData game SDK: sessions through TalkingDataGA,
 * accounts through TDGAAccount, levels through TDGAMission, purchases through TDGAItem and charges
 * through TDGAVirtualCurrency. Events that have no direct SDK call are sent as custom events with
 * a one-entry parameter dictionary. The app id is read once from the data version when the object
 * is constructed.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px;

namespace DalneLio
{
    public class TalkingDataAnalytic : AbstractAnalytic
    {
        private string TalkingDataAppID;

        /// <summary>
        /// Set by SetAccount and used by SetPlayerLevel, so the account must be set before a level
        /// is reported.
        /// </summary>
        private TDGAAccount tdgaAccount;

        /// <summary>
        /// Holds the error messages already sent, so each distinct message is reported at most once
        /// per instance.
        /// </summary>
        private List<string> _happenErrorRecord = new List<string>();

        public TalkingDataAnalytic()
        {
            TalkingDataAppID = Px.Datas.GetDataVersion().TalkingDataAppId;
            _happenErrorRecord = new List<string>();
        }

        public override void OnStart()
        {
            // Starts the SDK session with the app id and the bundle identifier; OnQuit ends it.
            TalkingDataGA.OnStart(TalkingDataAppID, UnityEngine.Application.bundleIdentifier);
        }

        public override void OnQuit()
        {
            TalkingDataGA.OnEnd();
        }

        public override void SetAccount(string accountId, string serverId)
        {
            tdgaAccount = TDGAAccount.SetAccount(accountId);
            // The server id is attached to the account object that was just created.
            tdgaAccount.SetGameServer(serverId);
        }

        public override void SetPlayerLevel(int level)
        {
            tdgaAccount.SetLevel(level);
        }

        public override void OnStartPurchaseItem(string itemName)
        {
            var dic = new Dictionary<string, object>()
            {
                {Key_ClickBuyItemName, itemName}
            };
            SendCustomEvent(Event_ClickBuyBt, dic);
        }

        public override void OnStartTutorial(string tutName)
        {
            var dic = new Dictionary<string, object>()
           {
               {Key_TutName,tutName}
           };
            SendCustomEvent(Event_ClickBuyBt, dic);
        }

        public override void OnEnterView(string viewName)
        {
            var dic = new Dictionary<string, object>()
            {
                {Key_ViewName,viewName}
            };
            SendCustomEvent(Event_EnterView, dic);
        }

        public override void OnLevelBegin(string levelName)
        {
            TDGAMission.OnBegin(levelName);
        }

        public override void OnLevelSuccess(string levelName)
        {
            TDGAMission.OnCompleted(levelName);
        }

        public override void OnLevelFail(string levelName, string cause)
        {
            TDGAMission.OnFailed(levelName, cause);
        }

        public override void OnPurchased(string pname, int num, double price, bool isGold)
        {
            // isGold is not forwarded; the SDK call takes only the name, count and price.
            TDGAItem.OnPurchase(pname, num, price);
        }

        public override void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
        {
            TDGAVirtualCurrency.OnChargeRequest(orderId, iapId, currencyAmount, currencyType, virtualCurrencyAmount, paymentType);
        }

        public override void OnChargeSuccess(OrderData order, double diamond)
        {
            var orderId = order.OrderId;
            TDGAVirtualCurrency.OnChargeSuccess(orderId);
        }

        public override void OnReward(double virtualCurrencyAmount, string reason)
        {
            TDGAVirtualCurrency.OnReward(virtualCurrencyAmount, reason);
        }

        public override void OnErrorHappen(string errorMsg)
        {
            // Duplicates are checked on the raw message, while the value that is sent has the
            // channel prepended.
            if (_happenErrorRecord.Contains(errorMsg)) return;

            var dic = new Dictionary<string, object>()
            {
                {Key_ErrorInfo, Datas.GetDataVersion().Channel+errorMsg}
            };
            SendCustomEvent(Event_ErrorLog, dic);
            _happenErrorRecord.Add(errorMsg);
        }

        public override void LoginStep(string stepName)
        {
            var dic = new Dictionary<string, object>()
            {
                {Key_StepName, stepName}
            };
            SendCustomEvent(Event_LoginStep, dic);
        }

        public override void UpdateResourceTime(int millSecconds)
        {
            // Integer division sorts the time into 5-second bands. Example: 12300 ms gives 12 s,
            // then pre is 10 and next is 15, sent as 10-15 followed by the channel.
            var sec = millSecconds / 1000;
            int pre = sec / 5 * 5;
            int next = (sec / 5 + 1) * 5;

            var dic = new Dictionary<string, object>()
            {
                {Key_SpendTime, string.Format("{0}-{1}：{2}",pre,next,Datas.GetDataVersion().Channel)}
            };
            SendCustomEvent(Event_UpdateResourceTime, dic);
        }

        public override void OnPayFailed()
        {
            var dic = new Dictionary<string, object>();
            AddRoleIdToCustomParam(ref dic);
            SendCustomEvent("PayFailed", dic);
        }

        public override void OnPayFinalSuccess()
        {
            var dic = new Dictionary<string, object>();
            AddRoleIdToCustomParam(ref dic);
            SendCustomEvent("PayFinalSuccess", dic);
        }

        /// <summary>
        /// Divides RoleId by 10000 and adds the quotient as the key and the remainder as the value.
        /// Example: RoleId 1230045 adds key 123 with value 45.
        /// </summary>
        private void AddRoleIdToCustomParam(ref Dictionary<string, object> customParam)
        {
            string roleServer, roleUid;
            var server = SingletonBase<PlayerModel>.Instance.RoleId / 10000;
            roleServer = server.ToString();
            roleUid = (SingletonBase<PlayerModel>.Instance.RoleId % 10000).ToString();
            customParam.Add(roleServer, roleUid);
        }

        /// <summary>
        /// Every custom event goes out through this one call to TalkingDataGA.OnEvent.
        /// </summary>
        private void SendCustomEvent(string eventName, Dictionary<string, object> dicParams)
        {
            TalkingDataGA.OnEvent(eventName, dicParams);
        }
    }
}
