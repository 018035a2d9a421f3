/*
 * Holds the score-threshold rewards of one new-activity type. The constructor pairs each server
 * reward with its claimed flag and a getter for the current number. RedDotGet reports whether any
 * reward is claimable, and GetReward sends the claim by index and marks that reward on success.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
    public class PointRewardData
    {
        NumberGetter _numGetter;
        public List<NumberRewardData> Rewards;
        NewActivitys _type;

        public PointRewardData(NewActivitys type, NumberGetter numGetter, IList<long> mask, IList<NumberNRewards> rewards)
        {
            _type = type;
            _numGetter = numGetter;

            List<bool> maskBool = DataConvertUtility.IntsToBool(mask);
            Rewards = new List<NumberRewardData>();
            for (int i = 0; i < rewards.Count; i++)
            {
                // Positions beyond the converted mask count as not claimed. The lambda calls
                // _numGetter on each use, so every reward sees the current number rather than a
                // snapshot.
                Rewards.Add(new NumberRewardData(rewards[i], i < maskBool.Count && maskBool[i],
                    () =>
                    {
                        return _numGetter();
                    }));

            }
        }

        public bool RedDotGet()
        {
            for (int i = 0; i < Rewards.Count; i++)
            {
                if (Rewards[i].GetState == GetStatus.GetAble)
                    return true;
            }
            return false;
        }

        public void GetReward(int index, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callback)
        {
            SingletonBase<ActivityManagerModel>.Instance.NewActivityScoreReward(_type, index, (ri) =>
                {
                    if (ri.IsSuccess)
                    {
                        // The same index picks both the request target and this entry, so it must
                        // be a valid position in Rewards.
                        Rewards[index].GetThisForData();
                        callback.SafeInvoke(ri, Rewards[index].Rewards);
                    }
                    else
                    {
                        callback.SafeInvoke(ri, null);
                    }
                });
        }
    }
}
