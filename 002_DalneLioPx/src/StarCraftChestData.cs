/*
 * Holds one chest in a scene: its icon, name, type and maximum loot come from templates chosen by
 * chest index, while its current supply and cooldown come from server data. RefreshByNetData
 * updates the live values, and Recover restores full supply and clears the cooldown.
 */
using UnityEngine;
using DalneLio.Px.Item;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StarCraftChestData
    {
        public int ChestIndex;
        public string Icon;
        public string Name;

        public int CurrentRewardNum;
        private int _maxRewardNum;
        public int RefreshLastTime;

        public int ChestType;

        public StarCraftChestData(int index, StarCraftSceneTemplate sceneTemplate, GardenBox netData)
        {
            var lootGroupIndex = GetLootGroupIndexByChestIndex(index);
            var lootGroup = SingletonBase<TemplateCenter>.Instance.StarCraftLootGroupTemplateDic[sceneTemplate.LootGroupIds[lootGroupIndex]];

            ChestIndex = index;
            Icon = sceneTemplate.LootGroupIcons[lootGroupIndex];
            Name = sceneTemplate.LootGroupNames[lootGroupIndex];

            _maxRewardNum = lootGroup.MaxLootNum;

            ChestType = lootGroup.Type;

            RefreshByNetData(netData);
        }

        private int GetLootGroupIndexByChestIndex(int chestIndex)
        {
            // Integer division groups chests by tens; index 23 uses loot group 2, so chests 20
            // through 29 share an icon, name and loot group.
            return chestIndex / 10;
        }

        public void RefreshByNetData(GardenBox netData)
        {
            CurrentRewardNum = netData.Supply;
            // -1 marks no cooldown, the same value Recover sets.
            RefreshLastTime = netData.HasCooldown ? netData.Cooldown : -1;
        }

        public void Recover()
        {
            RefreshLastTime = -1;
            CurrentRewardNum = _maxRewardNum;
        }
    }
}
