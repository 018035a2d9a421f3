/*
 * Holds the exchange offers of one activity type and how many times each has been used, and sends
 * exchange requests. The constructor lists every offer for the type at zero uses, then overwrites
 * the counts from server items matched by Id. It sorts the list and registers a red dot whose
 * check always returns false. A successful exchange applies cost and rewards locally, raises the
 * offer's count and sorts again before the callback runs.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityExchangeModel : ModelBase
    {
        private int _type;

        public List<ActivityExchangeData> Datas;

        public ActivityTypeInfoTemplate Template;

        public ActivityExchangeModel(int type, ExchangeData netData)
        {
            _type = type;
            Template = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(type);
            Datas = new List<ActivityExchangeData>();
            var templates = SingletonBase<TemplateCenter>.Instance.ActivityExchangeDic[_type];
            foreach (var t in templates)
                Datas.Add(new ActivityExchangeData(t, 0));
            if (netData != null)
            {
                // Server items carry only an offer Id and a use count. Offers absent from the
                // server data keep 0 uses.
                for (int i = 0; i < netData.ItemsCount; i++)
                    Datas.Find(x => x.Id == netData.GetItems(i).Id).ExchangeTimes = netData.GetItems(i).Count;
            }
            Datas.Sort();
            SingletonBase<ActivityModel>.Instance.SetRedDot(_type, TypeCheckDot.QuickCreateActivityTypeRedDot(_type,RedDotGet, null), 0);
        }

        public void ActivityExchange(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnActivityExchangeRequest(id, callBack);
        }

        private void OnActivityExchangeRequest(int id, UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            var builder = ActivityExchangeReq.CreateBuilder();
            // The request names both the offer id and the activity type this model was built for.
            builder.SetId(id).SetActId(_type);
            Debug.ModelLog("Send ActivityExchange Request");
            ModelNetService.RequestData<ActivityExchangeReq, ActivityExchangeRes>(Cmds.ACTIVITY_EXCHANGE, ActivityExchangeReq.Msg, builder.Build(),
                ActivityExchangeRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice ActivityExchange Response");
                    OnActivityExchangeResponse(id, message, callBack);
                });
        }

        private void OnActivityExchangeResponse(int id, Message ActivityExchangeMessage, UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            var ri = new ResponseInfo(ActivityExchangeMessage);
            if (ri.IsSuccess)
            {
                var data = Datas.Find(x => x.Id == id);
                // Cost is deducted before rewards are added, and both are tagged with a reason
                // string built from the activity type.
                SingletonBase<PlayerModel>.Instance.ArticleCost(data.Cost,"活动" + _type);
                SingletonBase<PlayerModel>.Instance.ArticleGet(data.Rewards, "活动" + _type);
                data.ExchangeTimes ++;
                // The list is sorted again because an offer's use count just changed, applying the
                // same order rule as at construction.
                Datas.Sort();
                SingletonBase<ActivityModel>.Instance.RefreshRedDot();

                callBack.SafeInvoke(ri,data.Rewards);
            }
            else
            {
                callBack.Invoke(ri,null);
            }
        }

        private bool RedDotGet()
        {
            return false;
        }
    }
}
