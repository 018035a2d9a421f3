/*
 * Item model for a skill-equip chest. Display fields come from the chest template looked up by id,
 * and bag checks and changes go through BagModel. OpenTechEquipChest asks the server to open
 * chests and then applies the result locally. The bag changes only after a successful response, so
 * a failed request leaves chests, keys and rewards untouched.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 技能装备宝箱. Opening one may also use a key item (Key, per chest) from the bag.
    /// </summary>
    public class SkillEquipChestModel : ItemModel, IPlayerCostableItem, IPlayerGetableItem
    {
        private SkillEquipChestTemplate _template;

        private SkillEquipChestModel(int id, int amount) : base(id, amount, ItemType.SkillEquipChets)
        {
            _template = TemplateCenter.Instance.SkillEquipChestTemplateDic[id];
        }

        public static SkillEquipChestModel Create(int id, int amount)
        {
            return new SkillEquipChestModel(id, amount);
        }

        public override string Name
        {
            get { return _template.Name; }
        }

        public override string IconFile
        {
            get { return _template.Icon; }
        }

        public override string Info
        {
            get { return _template.Info; }
        }

        public override int Quality
        {
            get { return _template.Quality; }
        }

        /// <summary>
        /// The key one chest needs, or null when it opens without one.
        /// </summary>
        public ItemModel Key
        {
            // Only the first Price entry counts as the key, and a null or empty Price means no
            // key. Its Amount is the need per chest and is multiplied when opening.
            get { return _template.Price != null && _template.Price.Count > 0 ? _template.Price[0] : null; }
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            // Compares what the bag holds against this model's own Amount, not against a count
            // being opened.
            return BagModel.Instance.GetItem(Id, ItemType.SkillEquipChets).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.SkillEquipChets).Amount;
        }

        public void PlayerGetThisItem()
        {
            // The new-chest red dot is raised before the bag changes, on every gain.
            RedDotManager.NewChestNotice();
            BagModel.Instance.ChangeItemAmount(Type, Id, Amount);
        }

        public void PlayerCostThisItem()
        {
            BagModel.Instance.ChangeItemAmount(Type, Id, -Amount);
        }

        /// <summary>
        /// Opens amount chests; the equips and rewards are given to the player, the chests and keys taken.
        /// </summary>
        public void OpenTechEquipChest(int amount, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            TOOpenTechEquipChestReq.Builder builder = TOOpenTechEquipChestReq.CreateBuilder();
            builder.SetId(Id);
            builder.SetCount(amount);
            Debug.ModelLog("Send OpenTechEquipChest Request");
            ModelNetService.RequestData(Cmds.OPEN_TECH_EQUIP_CHEST, TOOpenTechEquipChestReq.Msg, builder.Build(), TOOpenTechEquipChestRes.Msg, message =>
            {
                Debug.ModelLog("Revice OpenTechEquipChest Response");
                ResponseInfo rsp = new ResponseInfo(message);
                if (!rsp.IsSuccess)
                {
                    // On failure the callback gets a null list, so callers must check rsp before
                    // using rewards.
                    callBack.SafeInvoke(rsp, null);
                    return;
                }
                TOOpenTechEquipChestRes res = message.GetExtension(TOOpenTechEquipChestRes.Msg);
                List<ItemModel> rewards = DataConvertUtility.ArticlesToItemModels(res.RewardsList);
                for (int i = 0; i < res.EquipsCount; i++)
                {
                    // Equips are appended after the article rewards, so the list holds both and is
                    // also what the callback receives.
                    rewards.Add(new SkillEquipModel(res.GetEquips(i), true));
                }
                PlayerModel.Instance.ArticleGet(rewards, "开技能装备宝箱");
                ItemModel chest = (ItemModel)Clone();
                // The cost is the number opened, amount, not this model's Amount.
                chest.Amount = amount;
                PlayerModel.Instance.ArticleCost(chest, "开技能装备宝箱");
                if (Key != null)
                {
                    ItemModel key = (ItemModel)Key.Clone();
                    // Keys scale with the chests opened: 2 keys per chest and 5 chests take 10.
                    key.Amount *= amount;
                    PlayerModel.Instance.ArticleCost(key, "开技能装备宝箱");
                }
                callBack.SafeInvoke(rsp, rewards);
            });
        }
    }
}
