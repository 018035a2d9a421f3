/*
 * Reports the team rating and the strongest hero's rating by requesting two ranking lists one
 * after the other. The hero list is requested only after the team list succeeds. The final summary
 * text is delivered as the message of ClientForbiddenCreate, the same constructor used for the
 * error replies.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Cheater;
using UnityEngine.Events;

using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
    public class CombatRatingCheater : ICheater
    {
        public string GetName()
        {
            return "查询战力";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            SingletonBase<RankingModel>.Instance.GetRankingList(RankingLists.TEAM_RATING_RANKING, delegate (ResponseInfo ri, List<RankingListItemData> unused, RankingListItemData my)
            {
                if (!ri.IsSuccess)
                {
                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("拉战队战力出错了"));
                    return;
                }
                // Nested inside the first callback so that the player's team entry, my, is still
                // in scope when the text is built.
                SingletonBase<RankingModel>.Instance.GetRankingList(RankingLists.HERO_RATING_RANKING, delegate (ResponseInfo ri1, List<RankingListItemData> unused1, RankingListItemData my1)
                {
                    if (!ri1.IsSuccess)
                    {
                        callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("拉个人战力出错了"));
                        return;
                    }

                    // Value2 of the player's own ranking entry is taken as the rating figure.
                    int teamCombat = my.ListData.Value2;

                    // The player's entry in the hero list is cast to reach the hero's template
                    // name; as yields null if the entry is of another type.
                    var heroData = my1 as HeroRankingListItemData;

                    var heroName = heroData.Hero.HeroTemplate.Name;
                    int heroCombat = heroData.ListData.Value2;

                    callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format("战队战力:{0} 最强英雄{1}战力:{2}", teamCombat, heroName, heroCombat)));


                });
            });
        }

        public string GetHelpInfo()
        {
            return "draw 2 等于自动十连抽2次";
        }
    }
}
