/*
 * Records the outcome of a general battle and, in Checkout, applies it to the player. It stores
 * the star count and grants player experience, hero experience (except in troop battles) and gold.
 * It merges the reward items and reports level finish or failure to analytics for mission, dungeon
 * and story battles. It then appends legend-challenge equips to the rewards and finally hands all
 * rewards to the player model.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class BattleResultGenral : BattleResultBase
	{
        public int Id;
        public BattleTypes BattleType;
        public int Star;
        public List<string> StarConditions;
        public List<ExpLevelIncrement> HeroExpIncrementList = new List<ExpLevelIncrement>();
        public ExpLevelIncrement PlayerExpIncrement;
        public int GoldIncrement;
        public List<ItemModel> Rewards = new List<ItemModel>();
        /// <summary>
        /// 通用战斗（3副本1故事）结果
        /// </summary>
        public BattleResultGenral(BattleDataGeneral bdg)
            : this(bdg.Id, bdg.BattleType)
        {
        }
        public BattleResultGenral(int id, BattleTypes battleType)
        {
            Id = id;
            BattleType = battleType;
            // The three star condition texts are the same for every result, one for each star from
            // one to three.
            StarConditions = new List<string>()
            {
                TxtConst.Instance.BattleStar1Condition,
                TxtConst.Instance.BattleStar2Condition,
                TxtConst.Instance.BattleStar3Condition,
            };
        }
        /// <summary>
        /// 在Checkout结算界面收到的东西存起来
        /// </summary>
        /// <param name="checkout"></param>
        public void Checkout(Checkout checkout,List<HeroModel> heroModels)
        {
            // Each call adds experience, gold and rewards to player state again, so calling it
            // twice grants them twice; OffensiveWin must be set before the call because the
            // analytics step reads it.
            Star = checkout.Star;
            PlayerExpIncrement = ExpLevelIncrement.GetPlayerExpLevelIncrement(checkout.Exp);
            SingletonBase<PlayerModel>.Instance.AddExp(PlayerExpIncrement);
            if (BattleType != BattleTypes.Troop)
            {
                // A fresh list keeps index i in step with heroModels[i], and each increment is
                // computed from the hero's stored data before AddExp changes it; in troop battles
                // the list keeps whatever it held before.
                HeroExpIncrementList = new List<ExpLevelIncrement>();
                for (int i = 0; i < heroModels.Count; i++)
                {
                    HeroExpIncrementList.Add(ExpLevelIncrement.GetHeroExpLevelIncrement(checkout.HeroExp, 
                        SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroModels[i].Id).HeroData));

                    SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroModels[i].Id).AddExp(HeroExpIncrementList[i]);
                }
            }

            GoldIncrement = checkout.Gold;
            SingletonBase<PlayerModel>.Instance.GoldNum += GoldIncrement;
            
            Rewards = ItemModel.MergeItemModels(DataConvertUtility.ArticlesToItemModels(checkout.RewardsList));

            //统计胜利失败
            switch (BattleType)
            {
                case BattleTypes.Mission:
                case BattleTypes.Dungeon:
                case BattleTypes.Story:
                    if (OffensiveWin)
                    {
                        GameAnalytics.Instance().SetLevelFinish(BattleType, Id);
                    }
                    else
                    {
                        GameAnalytics.Instance().SetLevelFailed(BattleType, Id, "由于不知道要统计哪些失败原因，暂时未接入");
                    }
                    break;
            }

            switch (BattleType)
            {
                case BattleTypes.LengendChallenge:
                    // Only legend challenges that carry the extension add equips, each as a
                    // SkillEquipModel appended after the merge, so they are not merged with other
                    // items but are still included in the grant below.
                    if (checkout.HasExtension<LegendChallengeCheckout>(LegendChallengeCheckout.Ckt))
                    {
                        LegendChallengeCheckout lcc = checkout.GetExtension<LegendChallengeCheckout>(LegendChallengeCheckout.Ckt);
                        for (int i = 0; i < lcc.EquipsCount;i++ )
                        {
                            SkillEquipModel equip = new SkillEquipModel(lcc.GetEquips(i), true);
                            Rewards.Add(equip);
                        }
                    }
                    break;
            }

            SingletonBase<PlayerModel>.Instance.ArticleGet(Rewards, "结算宝箱");
        }

	}
}
