/*
 * Sets up a fully developed account by chaining other commands. A fixed list of item, pay and draw
 * commands runs through DebugModel.CheatActionList. Next, the first usable hero in sort order is
 * put into team slot 1, then "push easy" runs, and finally "levelup 50", whose result goes to the
 * caller.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class MaxCheater : ICheater
    {
        public string GetName()
        {
            return "建成品号";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            List<string> makeMaxCommandList = new List<string>() { "item diamond 1000000", "item gold 10000000", "item popcorn 10000000","pay","pay", "draw 10" };
            DebugModel.CheatActionList(makeMaxCommandList, delegate (ResponseInfo ri)
            {
                if (ri.IsSuccess)
                {
                    // Heroes are sorted by Rating, then Id, and the first one is chosen; an empty
                    // list makes list[0] throw.
                    var list = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList(new List<HeroSortRule>() { HeroSortRule.Rating, HeroSortRule.Id });
                    SingletonBase<PlayerModel>.Instance.TeamSelect(1, list[0].Id, delegate (ResponseInfo ri1)
                    {
                        if (ri1.IsSuccess)
                        {
                            // The result of "push easy" is ignored, and the level-up runs whatever
                            // it returned.
                            DebugModel.CheatAction("push easy", delegate (ResponseInfo ri2)
                            {
                                DebugModel.CheatAction("levelup " + 50, callback);
                            });
                        }
                        else
                        {
                            callback.SafeInvoke(ri1);
                        }
                    });

                }
                else
                {
                    callback.SafeInvoke(ri);
                }
            });
        }

        public string GetHelpInfo()
        {
            return "目前默认给予当前号1000000钻石，10000000金币，50级，充两笔6480";
        }
    }
}
