/*
 * Runs the legend challenge a given number of times, once if no count is given. Each round calls
 * LegendChallenge(0), then SendApprovalBattleOperation twice in sequence, then advances the shared
 * counter. Rounds repeat until the counter reaches the target. None of the three results is
 * inspected, so every round counts toward the total whatever the server replies.
 */
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class LegendChallengeCheater : ICheater
    {
        /// <summary>
        /// Rounds finished in the current run; reset by Action before the chain starts.
        /// </summary>
        private int _currentTimes = 0;

        public string GetName()
        {
            return "传奇挑战";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            int times = 0;
            if (paramList.Length > 1)
            {
                if (!int.TryParse(paramList[1], out times))
                {
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效的参数格式"));
                    return;
                }
            }
            else
            {
                // With no count parameter, a single round is run.
                times = 1;
            }
            _currentTimes = 0;
            AutoLegendChallenge(times, callback);
        }

        public string GetHelpInfo()
        {
            return "自动开始传奇挑战";
        }

        public void AutoLegendChallenge(int times, UnityAction<ResponseInfo> callback)
        {
            SingletonBase<LegendChallengeModel>.Instance.LegendChallenge(0, delegate (ResponseInfo ri, BattleEvents bs)
            {
                SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(delegate (bool res, BattleEvents b, string s)
                {
                    SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(delegate (bool res1, BattleEvents b1, string s1)
                    {
                        _currentTimes++;
                        // With times 3, the counter goes to 1 and 2 with a recursion each time,
                        // then reaches 3 and reports success. A count of 0 or less still runs one
                        // round.
                        if (_currentTimes < times)
                        {
                            AutoLegendChallenge(times, callback);
                        }
                        else
                        {
                            callback.SafeInvoke(ResponseInfo.SuccessCreate());
                        }
                    });
                });
            });
        }
    }
}
