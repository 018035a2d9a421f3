/*
 * Debug command that advances the main story on its own. It takes the last unlocked easy or hard
 * act, enters it as a story battle, sends two approval operations to the battle model in sequence,
 * and then checks whether the last unlocked act has moved. If it has, it repeats on the new act;
 * if not, it stops. One command therefore keeps clearing acts until one leaves the unlock state
 * unchanged.
 */
using DalneLio.Px.Cheater;
using UnityEngine;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class PushCheater : ICheater
    {
        #region ICheater implementation

        public string GetName()
        {
            return "推进主线";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            // paramList[0] is the command word itself, so the mode is the second entry. A missing
            // or unrecognised mode gets an invalid-format reply.
            if (paramList.Length >= 2)
            {
                if (paramList[1].Equals("easy"))
                {
                    int lastUnlockNormalActId = SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId;
                    StoryModel sm = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(lastUnlockNormalActId);
                    StoryBattleTemplate at = SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(lastUnlockNormalActId).Template;
                    Push(sm, at, false, callback);
                }
                else if (paramList[1].Equals("hard"))
                {
                    int lastUnlockHardActId = SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId;
                    StoryModel sm = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(lastUnlockHardActId);
                    StoryBattleTemplate at = SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(lastUnlockHardActId).Template;
                    Push(sm, at, true, callback);
                }
                else
                {
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效命令格式"));
                }
            }
            else
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效命令格式"));
            }
        }

        public string GetHelpInfo()
        {
            return @"push easy 是推进简单主线
push hard 是推进困难主线";
        }

        #endregion

        /// <summary>
        /// Each step nests three callbacks: entering the story, then two approval operations one
        /// after the other. The results passed to these callbacks are not checked; only the unlock
        /// state read afterwards decides what happens next.
        /// </summary>
        public void Push(StoryModel sm, StoryBattleTemplate at, bool isHard, UnityAction<ResponseInfo> callback)
        {
            BattleDataGeneral bd = new BattleDataGeneral(at.Id, at.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps, BattleTypes.Story, "11", at.PortraitId);
            sm.EnterStory(bd, delegate(bool ri, BattleEvents bs, string s)
            {
                SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(delegate(bool r1, BattleEvents b1, string s1)
                {
                    SingletonBase<BattleModel>.Instance.SendApprovalBattleOperation(delegate (bool r2, BattleEvents b2, string s2)
                    {
                        // The last unlocked act is read again only after both approvals have
                        // returned, so it reflects any unlock the finished battle produced.
                        var lastUnlockActId = !isHard
                            ? SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId
                            : SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId;
                        // If the last unlocked act is still the one just played, nothing new was
                        // unlocked and the chain ends. Once the battle chain starts, this branch
                        // is the only place that calls the callback, and it always sends a
                        // forbidden response.
                        if (lastUnlockActId == at.Id)
                        {
                            callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("打不过了"));
                        }
                        else
                        {
                            var newUnlockActId = !isHard
                                ? SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId
                                : SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId;

                            StoryModel newSm = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(newUnlockActId);
                            StoryBattleTemplate newAt = SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(newUnlockActId).Template;
                            // Recurses on the newly unlocked act, with one more battle chain per
                            // act cleared.
                            Push(newSm, newAt, isHard, callback);
                        }
                    });
                });
            });
        }
    }
}
