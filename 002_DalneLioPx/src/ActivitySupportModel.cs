/*
 * Client-side model for a support-point activity. Points build up from diamond or phone-ticket
 * card draws announced through GlobalMessage, and are spent on rewards rolled by the server. Init
 * wires the draw-card listener and loads config (reward list, price, per-draw score, rank rewards)
 * plus player data. TotalSupportValue drives the ranking, while SupportValue is the balance left
 * to spend. Draw checks that balance locally, sends the request and maps the returned index onto
 * Rewards.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivitySupportModel : SingletonModelBase<ActivitySupportModel>, INewActivity
    {
        public List<ItemModel> Rewards;
        public int SupportValue;
        public int TotalSupportValue;
        public int SingleDrawPrice;
        public ActivityTimeData TimeData;
        public ActivityRankingListData RankingList;
        private int _singleDrawScore;

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            // Removing the handler before adding it stops a repeated Init from registering it
            // twice.
            GlobalMessage.Instance.DrawCardEvent.RemoveListener(OnReceiveDrawCardMessage);
            GlobalMessage.Instance.DrawCardEvent.AddListener(OnReceiveDrawCardMessage);
            TimeData = new ActivityTimeData(config);
            var exConfig = config.GetExtension(NewActivity_2_Config.Config);
            Rewards = exConfig.RewardsList.ArticlesToItemModels();
            RankingList = new ActivityRankingListData(NewActivitys.NEW_ACT_2, () => TotalSupportValue,
                exConfig.RankingRewardsList);
            var exData = data.GetExtension(NewActivity_2_Data.Data);
            SingleDrawPrice = exConfig.Price;
            _singleDrawScore = exConfig.Score;
            TotalSupportValue = exData.Score;
            // Spendable points are total earned minus used: 120 earned with 100 used leaves 20.
            SupportValue = TotalSupportValue - exData.UsedScore;
            return new GeneralDot(ReddotGet);
        }

        public void Draw(UnityAction<ResponseInfo, int, DrawResult> callback)
        {
            if (SupportValue < SingleDrawPrice)
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.SupportValueNotEnough), 0,
                    default(DrawResult));
                return;
            }
            var reqBuilder = NewActivity_2_Req.CreateBuilder();
            var msg = NewActivityMsg.CreateBuilder().
                SetType(NewActivitys.NEW_ACT_2).
                SetExtension(NewActivity_2_Req.Msg, reqBuilder.Build()).
                Build();
            ActivityManagerModel.Instance.SendNewActivityOperation(msg, (ri, res) =>
            {
                if (ri.IsSuccess)
                {
                    var idx = res.GetExtension(NewActivity_2_Res.Msg).Reward;
                    // Rewards is indexed directly by the value the server returns.
                    var drawResult = DrawResult.GetDrawResult(Rewards[idx]);
                    PlayerModel.Instance.ArticleGet(drawResult.Item, "电话支援奖励");
                    // Only the local balance drops; TotalSupportValue, which ranks the player,
                    // keeps growing.
                    SupportValue -= SingleDrawPrice;

                    callback.SafeInvoke(ri, idx, drawResult);
                }
                else
                {
                    callback.SafeInvoke(ri, 0, default(DrawResult));
                }
            });
        }

        private void OnReceiveDrawCardMessage(bool isMulti, DrawTypes type)
        {
            if (type == DrawTypes.DIAMOND_DRAW || type == DrawTypes.PHONE_TICKET_DRAW)
            {
                // A multi draw counts as ten single draws, so a score of 5 adds 50.
                var score = !isMulti ? _singleDrawScore : _singleDrawScore*10;
                SupportValue += score;
                TotalSupportValue += score;
            }
            // This check runs for every draw type, so the notify can fire even when the balance
            // did not change.
            if (SupportValue >= SingleDrawPrice)
            {
                GlobalMessage.Instance.RedDotChangedNotify.Invoke(NodeViewEnum.TeleSupport);
            }
        }

        private bool ReddotGet()
        {
            return SupportValue >= SingleDrawPrice;
        }
    }
}
