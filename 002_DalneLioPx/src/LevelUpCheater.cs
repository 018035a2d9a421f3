/*
 * Raises the player's level by sweeping a story stage repeatedly until PlayerModel.Level reaches a
 * target. Action takes the target from the parameter, or uses the current level plus one.
 * AutoLevelUp calls SweepStory(0, 50, ...) on the story model for act 0 and checks the level again
 * after each successful sweep.
 */
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class LevelUpCheater : ICheater
    {
        public string GetName()
        {
            return "自动升级";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            int level = 0;
            if (paramList.Length > 1)
            {
                if (!int.TryParse(paramList[1], out level))
                {
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效的参数格式"));
                    return;
                }
            }
            else
            {
                level = SingletonBase<PlayerModel>.Instance.Level + 1;
            }

            AutoLevelUp(level, callback);
        }

        public string GetHelpInfo()
        {
            return "levelUp 3 的意思是升到3级或3级以上（不可逆过程）\n如果不加后面的参数，视为自动升一级";
        }

        public void AutoLevelUp(int level, UnityAction<ResponseInfo> callback)
        {
            var storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(0);
            storyModel.SweepStory(0, 50, delegate (ResponseInfo ri, RewardCommonData rc, int gp)
            {
                if (ri.IsSuccess)
                {
                    // If the target is 5 and the level is 3, sweeps repeat until Level reads 5 or
                    // more. A target at or below the current level still costs one sweep, because
                    // the check runs after it.
                    if (SingletonBase<PlayerModel>.Instance.Level < level)
                    {
                        AutoLevelUp(level, callback);
                    }
                    else
                    {
                        callback.SafeInvoke(ResponseInfo.SuccessCreate());
                    }
                }
                else
                {
                    // Any failed sweep ends the chain with the server's message.
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ri.Msg));
                }
            });
        }
    }
}
