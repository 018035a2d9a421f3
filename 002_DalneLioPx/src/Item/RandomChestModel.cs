/*
 * Represents a random chest in the bag and the request that opens it. OpenRandomChest sends
 * OPEN_RANDOM_CHEST with the chest Id and a count. On a successful reply the rewards are turned
 * into item models and granted, the opened chests are deducted, and the caller's callback receives
 * the response and rewards. A failed reply only reaches the callback, with null rewards, and
 * changes no items.
 */
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using DalneLio;
using Debug = DalneLio.Debug;

namespace DalneLio.Px.Item
{
    /// <summary>
    /// 宝箱
    /// </summary>
    public class RandomChestModel : ItemModel, IPlayerCostableItem, IPlayerGetableItem
    {
        // info
        private RandomChestTemplate _template;

        private RandomChestModel(int id, int amount) : base(id, amount, ItemType.RandomChest)
        {
            // The template is cached once; an Id without a template throws here, which
            // CreateItemModel turns into null.
            _template = TemplateCenter.Instance.RandomChestTemplateDic[id];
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
            get {return _template.Quality;}
        }

        public override bool CheckIsPlayerHaveThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.RandomChest).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return BagModel.Instance.GetItem(Id, ItemType.RandomChest).Amount;
        }


       
        public static RandomChestModel Create(int id, int amount)
        {
            return new RandomChestModel(id, amount);
        }

        public void PlayerGetThisItem()
        {
            // The red-dot notice is raised before the bag changes.
            RedDotManager.NewChestNotice();
            BagModel.Instance.ChangeItemAmount(Type, Id, Amount);
        }

        public void PlayerCostThisItem()
        {
            BagModel.Instance.ChangeItemAmount(Type, Id, -Amount);
        }

        /// <summary>
        /// amount is the number of chests to open and is independent of this model's Amount field.
        /// </summary>
        public void OpenRandomChest(int amount,UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            OnOpenRandomChestRequest(amount, callBack);
        }

        #region 22 开随机宝箱

        private void OnOpenRandomChestRequest(int amount, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OpenRandomChestReq.Builder builder = OpenRandomChestReq.CreateBuilder();
            builder.SetId(Id);
            builder.SetCount(amount);
            Debug.ModelLog("Send OpenRandomChest Request");
            ModelNetService.RequestData<OpenRandomChestReq, OpenRandomChestRes>(
                Cmds.OPEN_RANDOM_CHEST,
                OpenRandomChestReq.Msg,
                builder.Build(),
                OpenRandomChestRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice OpenRandomChest Response");
                    // The lambda captures amount, so the response handler deducts the count that
                    // was requested rather than one read from the reply.
                    this.OnOpenRandomChestResponse(amount, message, callBack);
                }
                );
        }

        private void OnOpenRandomChestResponse(int amount, Message OpenRandomChestMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo rsp = new ResponseInfo(OpenRandomChestMessage);
            if(rsp.IsSuccess)
            {
                OpenRandomChestRes res = OpenRandomChestMessage.GetExtension(OpenRandomChestRes.Msg);
                // Rewards are granted before the chests are deducted.
                var items = DataConvertUtility.ArticlesToItemModels(res.RewardsList);
                PlayerModel.Instance.ArticleGet(items, "开随机宝箱");
                
                //扣开内宝箱
                ItemModel item = (ItemModel)Clone();
                item.Amount = amount;
                PlayerModel.Instance.ArticleCost(item, "开随机宝箱");
                List<ItemModel> rewards = items;
                // callBack is invoked without a null check on both paths, so it must always be
                // supplied.
                callBack.Invoke(rsp, rewards);
            }
            else
            {
                callBack.Invoke(rsp, null);
            }
        }
        #endregion
    }
}
