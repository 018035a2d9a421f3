/*
 * Models a level gift activity: a one-time diamond reward whose amount depends on the level tier
 * the player has reached. Tier positions come from a template list for the activity type and are
 * rescanned against the player's level each time a property is read. Claiming sends a request. On
 * success, the current tier's diamonds are granted, the gift is marked gotten and the red dots
 * refresh. The red dot stays on until the gift is gotten.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityLevelGiftModel : ModelBase
    {
        private int _type;
        private bool _gotten;

        public ActivityLevelGiftModel(int type, LevelGiftData netData)
        {
            _type = type;
            // Missing server data counts as not gotten.
            _gotten = netData != null && netData.Got;

            SingletonBase<ActivityModel>.Instance.SetRedDot(type, TypeCheckDot.QuickCreateActivityTypeRedDot(_type, RedDotGet));
        }

        public GetStatus GetAbleStatus
        {
            get
            {
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                return GetStatus.GetAble;
            }
        }

        #region 数值

        /// <summary>
        /// Index of the highest tier whose required level the player has reached, with tiers taken
        /// in list order. With levels 10, 20 and 30 and a player at level 25, the loop stops at 2
        /// and the result is 1. A player below level 10 gets -1.
        /// </summary>
        private int CurrentIndex
        {
            get
            {
                var templateList = SingletonBase<TemplateCenter>.Instance.ActivityDiamondBenefitsList[_type];
                var currentIndex = 0;
                while (currentIndex < templateList.Count && templateList[currentIndex].RequiredLevel <= SingletonBase<PlayerModel>.Instance.Level)
                {
                    currentIndex++;
                }
                currentIndex--;
                return currentIndex;
            }
        }

        /// <summary>
        /// Index of the tier after the current one, held at the last tier once no higher one
        /// exists. With three tiers and a player at level 35, CurrentIndex is 2; index 3 is out of
        /// range, so 2 is returned.
        /// </summary>
        private int NextIndex
        {
            get
            {
                var nextIndex = CurrentIndex + 1;
                return nextIndex < SingletonBase<TemplateCenter>.Instance.ActivityDiamondBenefitsList[_type].Count
                            ? nextIndex
                            : nextIndex - 1;
            }
        }

        public int CurrentRewardRequiredLevel
        {
            get
            {
                return
                    SingletonBase<TemplateCenter>.Instance.ActivityDiamondBenefitsList[_type][CurrentIndex].RequiredLevel;
            }
        }
        public int NextRewardRequiredLevel
        {
            get
            {
                return
                    SingletonBase<TemplateCenter>.Instance.ActivityDiamondBenefitsList[_type][NextIndex].RequiredLevel;
            }
        }

        public int CurrentLevelReward
        {
            get { return SingletonBase<TemplateCenter>.Instance.ActivityDiamondBenefitsList[_type][CurrentIndex].Reward.Amount; }
        }

        public int NextLevelReward
        {
            get { return SingletonBase<TemplateCenter>.Instance.ActivityDiamondBenefitsList[_type][NextIndex].Reward.Amount; }
        }

        #endregion

        #region NetWork

        /// <summary>
        /// 领取等级礼包
        /// </summary>
        /// <param name="callBack">成功回调，返回奖励数量</param>
        public void LevelGift(UnityAction<ResponseInfo, int> callBack)
        {
            OnLevelGiftRequest(callBack);
        }


        private void OnLevelGiftRequest(UnityAction<ResponseInfo, int> callBack)
        {
            var builder = LevelGiftReq.CreateBuilder();
            builder.SetActId(_type);
            Debug.ModelLog("Send LevelGift Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_LEVEL_GIFT, LevelGiftReq.Msg, builder.Build(), LevelGiftRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice LevelGift Response");
                    OnLevelGiftResponse(message,callBack);
                });
        }

        private void OnLevelGiftResponse(Message LevelGiftMessage, UnityAction<ResponseInfo, int> callBack)
        {
            var responseInfo = new ResponseInfo(LevelGiftMessage);

            if (responseInfo.IsSuccess)
            {
                // The reward is read when the response arrives, from the player's level at that
                // moment, and granted locally as diamonds tagged with the activity type.
                var rewardNum = CurrentLevelReward;
                SingletonBase<PlayerModel>.Instance.ArticleGet(Item.DiamondItemModel.Create(rewardNum), "活动" + _type);
                _gotten = true;
                SingletonBase<ActivityModel>.Instance.RefreshRedDot();
                callBack.SafeInvoke(ResponseInfo.SuccessCreate(), rewardNum);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, 0);
            }
        }

        #endregion

        private bool RedDotGet()
        {
            // The red dot shows only while the gift is unclaimed.
            return !_gotten;
        }
    }
}
