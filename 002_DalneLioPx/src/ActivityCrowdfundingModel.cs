/*
 * Tracks which crowdfunding rewards of one activity entry the player has claimed and sends claim
 * requests. The constructor builds one data entry per template sharing the Id and takes each
 * entry's claimed flag from the server mask list. It also registers a red dot that lights while
 * any entry is claimable. A successful claim grants the rewards locally, marks the entry claimed
 * and refreshes red dots before the callback runs.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityCrowdfundingModel : ModelBase
    {
        private int _type;
        public int Id;
        public List<ActivityCrowdfundingData> Datas;
        public int Progress;

        public ActivityCrowdfundingModel(int type, int id, CrowdfundingData netData)
        {
            _type = type;
            Id = id;
            var templates = SingletonBase<TemplateCenter>.Instance.ActivityCrowdfundingTemplates.FindAll(x => x.Id == Id);
            Datas = new List<ActivityCrowdfundingData>();
            var bools = new List<bool>();
            // With no server data the flag list stays empty, so every entry starts unclaimed. A
            // mask list shorter than the template list leaves the extra entries unclaimed, e.g. 5
            // templates with 3 flags give entries 3 and 4 the value false.
            if (netData != null)
                bools = DataConvertUtility.IntsToBool(netData.MasksList);
            for (int i = 0; i < templates.Count; i++)
                Datas.Add(new ActivityCrowdfundingData(this,Id,i, i < bools.Count && bools[i]));
            SingletonBase<ActivityModel>.Instance.SetRedDot(_type, TypeCheckDot.QuickCreateActivityTypeRedDot(_type, RedDotGet, null), 1);
        }

        public void CrowdFundingGet(int index, UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            OnCrowdFundingGetRequest(index, callBack);
        }

        private void OnCrowdFundingGetRequest(int index, UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            var builder = CrowdFundingGetReq.CreateBuilder();
            builder.SetId(Id);
            builder.SetIndex(index);
            Debug.ModelLog("Send CrowdFundingGet Request");
            ModelNetService.RequestData<CrowdFundingGetReq, CrowdFundingGetRes>(Cmds.CROWD_FUNING_GET, CrowdFundingGetReq.Msg, builder.Build(),
                CrowdFundingGetRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice CrowdFundingGet Response");
                    OnCrowdFundingGetResponse(index, message, callBack);
                });
        }

        private void OnCrowdFundingGetResponse(int index, Message CrowdFundingGetMessage,UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            var ri = new ResponseInfo(CrowdFundingGetMessage);
            if (ri.IsSuccess)
            {
                // The entry is found by its Index, which the constructor set to the template
                // position, so it matches the index sent in the request.
                var data = Datas.Find(x => x.Index == index);
                SingletonBase<PlayerModel>.Instance.ArticleGet(data.Rewards, "活动" + _type);
                data.Gotten = true;
                SingletonBase<ActivityModel>.Instance.RefreshRedDot();

                // The callback receives the rewards only after they are granted and the red dots
                // are refreshed, so views it updates see the claimed state.
                callBack.Invoke(ri, data.Rewards);
            }
            else
            {
                callBack.Invoke(ri,null);
            }
        }

        /// <summary>
        /// Lights the activity's red dot when at least one entry is in the GetAble state.
        /// </summary>
        private bool RedDotGet()
        {
            for (int i = 0; i < Datas.Count; i++)
                if (Datas[i].GetStatus == GetStatus.GetAble)
                    return true;
            return false;
        }
    }
}
