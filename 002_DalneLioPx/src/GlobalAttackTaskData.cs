/*
 * Represents one scored reward step inside a grouped activity. The constructor picks a log key
 * from the group and step, fills rewards, score and target from the server config, and formats the
 * description text. Progress is read live from the activity model's log table by that key.
 * GetTaskReward sends the claim and, on success, grants the rewards and adds the score to the
 * model's points.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GlobalAttackTaskData : BaseProgressData
    {
        public string Info;
        public List<ItemModel> Rewards;

        public int ScoreForData;

        private DataLogType _taskDataType;

        private int _groupIndex;

        public GlobalAttackTaskData(int groupIndex, int id, NewActivity_4_Rewards netData, bool got)
            : base(id, got)
        {
            _groupIndex = groupIndex;
            // Only group 5 offsets the key by the step id. Group 5 with id 2 gives key 7, while
            // group 3 with id 2 gives key 3, the same key as every other step in that group.
            var pureWater = 0;
            if (groupIndex == 5)
            {
                pureWater = id;
            }
            _taskDataType = (DataLogType)(groupIndex + pureWater);
            Rewards = DataConvertUtility.ArticlesToItemModels(netData.RewardsList);
            ScoreForData = netData.Score;
            NeedProgress = netData.Progress;
            // The text table is indexed by the same key, and NeedProgress fills its placeholder.
            Info = String.Format(TxtConst.Instance.GlobalAttackTaskInfos[(int)_taskDataType], NeedProgress);
        }

        public override int Progress
        {
            get
            {
                return SingletonBase<ActivityGlobalAttackModel>.Instance.DataLogDic[_taskDataType];
            }
            set
            {
                //让Data去报告进度的，不响应来自Server的变化
            }
        }

        public void GetTaskReward(UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callback)
        {
            NewActivity_4_Req.Builder builder = NewActivity_4_Req.CreateBuilder();
            // The server identifies the step by the group index in Task and the step id in
            // Progress.
            builder.SetTask(_groupIndex).SetProgress(Id);
            NewActivityMsg msg = NewActivityMsg.CreateBuilder()
                .SetType(NewActivitys.NEW_ACT_4)
                .SetExtension(NewActivity_4_Req.Msg, builder.Build())
                .Build();
            SingletonBase<ActivityManagerModel>.Instance.SendNewActivityOperation(msg, (ri, res) =>
                {
                    if (ri.IsSuccess)
                    {
                        SingletonBase<PlayerModel>.Instance.ArticleGet(Rewards, "全面出击积分奖励");
                        Gotten = true;
                        SingletonBase<ActivityGlobalAttackModel>.Instance.Point += ScoreForData;
                        callback.SafeInvoke(ri, Rewards);
                    }
                    else
                    {
                        callback.SafeInvoke(ri, null);
                    }
                });
        }

    }
}
