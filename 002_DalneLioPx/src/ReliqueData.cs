/*
 * Builds one relic entry from its template (name, rarity) and from the server config (score,
 * rewards and the enabled events).
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
    public class ReliqueData
    {

        public int Index;
        public int Rare;
        public string Name;
        public int DirectPrice;
        public List<ItemModel> Rewards;


        public List<ItemModel> Events;

        public int ScoreForData;

        public ReliqueData(int index, com.garratia.trash.NewActivity_6_Rewards netConfig)
        {
            Index = index;
            ActivityReliqueTemplate tmp = SingletonBase<TemplateCenter>.Instance.ReliqueDic[index];
            Name = tmp.Name;
            Rare = tmp.Rare;

            Events = new List<ItemModel>();
            // The Nothing buff is always first, so Events is never empty.
            Events.Add(FakeItemModel.CreateReliqueBuff(ReliqueBuffType.Nothing));
            List<bool> eventMask = DataConvertUtility.IntToBool(netConfig.Events);
            // Each true position i in the converted mask adds the buff for event value i. For
            // example, true at positions 0 and 2 gives Nothing, then the buff of event 0, then the
            // buff of event 2.
            for (int i = 0; i < eventMask.Count; i++)
            {
                if (eventMask[i] == true)
                {
                    var buffType = EnumConverter.Activity6Type2ReliqueBuffType((com.garratia.trash.NewActivity_6_Events)i);
                    Events.Add(FakeItemModel.CreateReliqueBuff(buffType));
                }
            }
            ScoreForData = netConfig.Score;
            Rewards = DataConvertUtility.ArticlesToItemModels(netConfig.RewardsList);
        }
    }
}
