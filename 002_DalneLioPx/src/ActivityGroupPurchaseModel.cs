/*
 * Models a group-purchase discount card activity: a list of bundles built from the config items,
 * each paired with a per-item count from server data, plus the number of buyers. Init must run
 * before use, and it returns a daily red dot driven by RedDotGet. Buying first checks that the
 * player holds the current price item, then sends the request through ActivityManagerModel. The
 * bundle is updated only when the server reports success. Server pushes replace the buyer count.
 */
using System.Collections.Generic;
using com.zenvovex.px.px3lobby.logic.extention;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 团购优惠卡Model
    /// </summary>
    public class ActivityGroupPurchaseModel : SingletonModelBase<ActivityGroupPurchaseModel>, INewActivity
    {
        public ActivityTimeData TimeData;

        public List<GroupBundleData> Bundles;

        private NewActivity_0_Config _extensionConfig;

        /// <summary>
        /// Number of buyers; set in Init and overwritten by each data-changed push.
        /// </summary>
        public int PayNum { get; private set; }

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            var extensionData = data.GetExtension(NewActivity_0_Data.Data);

            TimeData = new ActivityTimeData(config);

            _extensionConfig = config.GetExtension(NewActivity_0_Config.Config);
            Bundles = new List<GroupBundleData>();
            for (int i = 0; i < _extensionConfig.ItemsCount; i++)
            {
                // Bundle i pairs config item i with server count i, so the list index is also the
                // item index sent when buying.
                Bundles.Add(new GroupBundleData(i, _extensionConfig.GetItems(i), extensionData.GetTimes(i)));
            }

            PayNum = extensionData.Peoples;
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(NewActivitys.NEW_ACT_0,RedDotTypes.Daily,RedDotGet);
        }

        #region Operation

        //团购优惠卡购买
        public void BuyBundle(int index, UnityAction<ResponseInfo> callback)
        {
            // If the player lacks the current price item, the callback gets a client error naming
            // that item and no request is sent.
            if (!Bundles[index].CurrentPrice.CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, Bundles[index].CurrentPrice.Name)));
                return;
            }

            var builder = NewActivity_0_Req.CreateBuilder();
            builder.SetItem(index);

            // The request is wrapped in the shared new-activity message, tagged with this activity
            // type and carrying the item index as its extension.
            var newActivityMsg =
                NewActivityMsg.CreateBuilder()
                    .SetType(NewActivitys.NEW_ACT_0)
                    .SetExtension(NewActivity_0_Req.Msg, builder.Build())
                    .Build();

            SingletonBase<ActivityManagerModel>.Instance.SendNewActivityOperation(
                newActivityMsg, (ri, res) =>
                {
                    if (ri.IsSuccess)
                    {
                        Bundles[index].BuyThisForData();
                    }
                    // The callback runs on both success and failure, after any local update.
                    callback.SafeInvoke(ri);
                });
        }
        #endregion
        #region NetNotify

        public void RecevieDataChangedPush(NewActivity_0_DataChanged n0dg)
        {
            PayNum = n0dg.Peoples;
        }

        #endregion

        /// <summary>
        /// The red dot is on when any bundle is unlocked, the player's VIP level meets its
        /// requirement and purchases remain, meaning LastPurchaseTimes is above zero.
        /// </summary>
        private bool RedDotGet()
        {
            for (int i = 0; i < Bundles.Count; i++)
            {
                bool notBought = Bundles[i].LastPurchaseTimes > 0;
                bool isVipEnough = SingletonBase<VipModel>.Instance.Level >= Bundles[i].NeedVipLevel;
                if (Bundles[i].IsUnlock)
                {
                    if (isVipEnough)
                    {
                        if (notBought)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
