/*
 * Holds the player's legend-challenge state from the server (attempts used, resets bought, today's
 * dungeon, hard unlock) and derives the stage lists, remaining counts and prices from the template
 * tables. Init must run first, since every count and request reads its fields. LegendChallenge and
 * LegendChallengeBuyTimes send requests and update _times and _buyTimes locally only after a
 * successful reply, so the derived counts follow without another Init.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// The legend challenge: one dungeon open per day, its stages in file order, the first half normal and the
    /// second half hard. A won battle uses one attempt; a bought reset gives all attempts back.
    /// </summary>
    public class LegendChallengeModel : SingletonModelBase<LegendChallengeModel>
    {
        /// <summary>
        /// _times counts attempts used, _buyTimes counts resets bought, and _dungeon is today's
        /// dungeon id, the key into both template tables.
        /// </summary>
        private int _times;
        private int _buyTimes;
        private int _dungeon;

        public bool IsHardUnlock { get; private set; }
        public List<LengendActData> NormalActDatas { get; private set; }
        public List<LengendActData> HardActDatas { get; private set; }
        public List<ItemModel> RewardSuits { get; private set; }
        public CharacterModel Boss { get; private set; }

        public void Init(TOLegendChallengeData data)
        {
            _times = data.Times;
            _buyTimes = data.BuyTimes;
            _dungeon = data.Dungeon;
            IsHardUnlock = data.HardOpened;
            NormalActDatas = new List<LengendActData>();
            HardActDatas = new List<LengendActData>();
            List<LegendChallengeBattleTemplate> battles;
            // A dungeon with no battle rows gives two empty lists rather than failing.
            if (!TemplateCenter.Instance.LegendChallengeBattleDicList.TryGetValue(_dungeon, out battles))
            {
                battles = new List<LegendChallengeBattleTemplate>();
            }
            // Normal gets the larger half when the count is odd: 7 battles give 4 normal (0-3) and
            // 3 hard (4-6). Each act keeps its index in the whole list, so hard acts continue the
            // numbering.
            int half = (battles.Count + 1) / 2;
            for (int i = 0; i < battles.Count; i++)
            {
                (i < half ? NormalActDatas : HardActDatas).Add(new LengendActData(i, battles[i]));
            }
            RewardSuits = new List<ItemModel>();
            LegendChallengTemplate dungeon;
            // Without a dungeon template, RewardSuits stays empty and Boss keeps whatever it held
            // before.
            if (TemplateCenter.Instance.LegendChallengeDic.TryGetValue(_dungeon, out dungeon))
            {
                for (int i = 0; i < dungeon.SkillEquipSuitId.Length; i++)
                {
                    RewardSuits.Add(FakeItemModel.CreateSkillEquipSuitModel(dungeon.SkillEquipSuitId[i]));
                }
                Boss = CharacterModel.Create(dungeon.BossId);
            }
        }

        private LegendChallengTemplate DungeonTemplate
        {
            get { return TemplateCenter.Instance.LegendChallengeDic[_dungeon]; }
        }

        public int TodayOpenDungeonIndex
        {
            // The position of _dungeon in the key order of the dungeon table, or -1 when it is not
            // a key.
            get { return new List<int>(TemplateCenter.Instance.LegendChallengeDic.Keys).IndexOf(_dungeon); }
        }

        public int BackgroundSceneStyle
        {
            get { return DungeonTemplate.SceneStype; }
        }

        public string HelpInfo
        {
            get { return TemplateCenter.Instance.OptionViewInfoDic[OptionInfoType.LegendChallenge].Info; }
        }

        public int MaxChallengeTimes
        {
            get { return TemplateCenter.Instance.LegendChallengeConfig.MaxLegendTimes; }
        }

        public int LastChallengeTimes
        {
            // Never below 0: with 10 allowed and 3 used it gives 7, and 12 used still gives 0.
            get { return Math.Max(0, MaxChallengeTimes - _times); }
        }

        /// <summary>
        /// One price per purchase; their count is how many resets a day can buy.
        /// </summary>
        private int[] BuyCosts
        {
            get { return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondCosts.LEGEND_CHALLENGE_TIMES].Times; }
        }

        public int LastBuyChallengeTimes
        {
            // Costs {50, 100, 200} with 1 reset bought leave 2.
            get { return Math.Max(0, BuyCosts.Length - _buyTimes); }
        }

        public int BuyChallengeTimesCost
        {
            // The index stops at the last price, so once every reset is bought the price stays at
            // the final entry: with 3 prices and 5 bought, index 2 is used.
            get { return BuyCosts[Math.Min(_buyTimes, BuyCosts.Length - 1)]; }
        }

        public int LastUnlockNormalActIndex
        {
            get { return LastUnlockIndex(NormalActDatas); }
        }

        public int LastUnlockHardActIndex
        {
            get { return LastUnlockIndex(HardActDatas); }
        }

        private static int LastUnlockIndex(List<LengendActData> acts)
        {
            string tip;
            int index = 0;
            // Scans every act and keeps the last unlocked one, without stopping at a locked gap.
            // The result is a position within the given list, and 0 when none is unlocked.
            for (int i = 0; i < acts.Count; i++)
            {
                if (acts[i].IsUnlock(out tip))
                {
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// Fights the stage with this index in today's dungeon with the player's team.
        /// </summary>
        public void LegendChallenge(int index, UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            TOLegendChallengeReq.Builder builder = TOLegendChallengeReq.CreateBuilder();
            builder.SetDungeon(_dungeon);
            builder.SetIndex(index);
            Debug.ModelLog("Send LegendChallenge Request");
            ModelNetService.RequestData(Cmds.LEGEND_CHALLENGE, TOLegendChallengeReq.Msg, builder.Build(), TOLegendChallengeRes.Msg, message =>
            {
                Debug.ModelLog("Revice LegendChallenge Response");
                ResponseInfo ri = new ResponseInfo(message);
                if (!ri.IsSuccess)
                {
                    callBack.SafeInvoke(ri, (BattleEvents)0);
                    return;
                }
                TOLegendChallengeRes res = message.GetExtension(TOLegendChallengeRes.Msg);
                BattleDataGeneral data = new BattleDataGeneral(index, BackgroundSceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps,
                    BattleTypes.LengendChallenge, TemplateCenter.Instance.CharacterTemplateDic[Boss.Id].Name, Boss.Id);
                BattleModel.Init(BattleTotalData.CreateGenral(data), true, res.EventsList, result =>
                {
                    if (result.ResultData.OffensiveWin)
                    {
                        // An attempt is counted only when the battle's result shows a win; a lost
                        // battle uses none.
                        _times++;
                    }
                });
                // The caller gets the type of the first battle event; a failed request gives
                // (BattleEvents)0 instead.
                callBack.SafeInvoke(ri, res.GetEvents(0).Type);
            });
        }

        /// <summary>
        /// Buys back today's attempts for the next price in the diamond cost table.
        /// </summary>
        public void LegendChallengeBuyTimes(UnityAction<ResponseInfo> callBack)
        {
            // Checked on the client before sending, so a player short of diamonds never reaches
            // the server.
            if (BuyChallengeTimesCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }
            Debug.ModelLog("Send LegendChallengeBuyTimes Request");
            ModelNetService.RequestData(Cmds.LEGEND_CHALLENGE_BUY_TIMES, TOLegendChallengeBuyTimesReq.Msg,
                TOLegendChallengeBuyTimesReq.CreateBuilder().Build(), TOLegendChallengeBuyTimesRes.Msg, message =>
                {
                    Debug.ModelLog("Revice LegendChallengeBuyTimes Response");
                    ResponseInfo ri = new ResponseInfo(message);
                    if (ri.IsSuccess)
                    {
                        // The price is read before _buyTimes grows, so the charge is for this
                        // purchase; swapping the two lines would charge the next price.
                        SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(BuyChallengeTimesCost), "传奇挑战购买次数");
                        _buyTimes++;
                        _times = 0;
                    }
                    callBack.SafeInvoke(ri);
                });
        }
    }
}
