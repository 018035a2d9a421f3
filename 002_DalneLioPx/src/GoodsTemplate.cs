/*
 * Indexes shop goods first by type and then by goods id: each row becomes a GoodsTemplate and is
 * placed in the inner dictionary for its Articles type, which is created on first use.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    /// <summary>
    /// 商店
    /// </summary>
    public class GoodsTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyGoodsType = "goods_type";
        private const string JsonKeyGoodsId = "goods_Id";
        private const string JsonKeyCostDiamond = "costDiamond";
        private const string JsonKeyLevel = "level";

        public int Id;

        public Articles GoodsType;

        public int GoodsId;

        public int CostDiamond;

        /// <summary>
        /// ReqLevel is filled from the level column.
        /// </summary>
        public int ReqLevel;

        public static void InitGoodsTemplateDic(out Dictionary<Articles, Dictionary<int, GoodsTemplate>> GoodsTemplateDic, DalneLio.ConfigFileManager.ConfigFile configFile)
        {
            GoodsTemplateDic = new Dictionary<Articles, Dictionary<int, GoodsTemplate>>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                GoodsTemplate _goodsTemplate = new GoodsTemplate();
                _goodsTemplate.Id = configFile.GetValue<int>(i, JsonKeyId);
                _goodsTemplate.GoodsType = configFile.GetValue<Articles>(i, JsonKeyGoodsType);
                _goodsTemplate.GoodsId = configFile.GetValue<int>(i, JsonKeyGoodsId);
                _goodsTemplate.CostDiamond = configFile.GetValue<int>(i, JsonKeyCostDiamond);
                _goodsTemplate.ReqLevel = configFile.GetValue<int>(i, JsonKeyLevel);

                // An inner dictionary is created the first time a type appears, so only types
                // present in the table get a key.
                if (!GoodsTemplateDic.ContainsKey(_goodsTemplate.GoodsType))
                {
                    GoodsTemplateDic.Add(_goodsTemplate.GoodsType, new Dictionary<int, GoodsTemplate>());
                }
                // Inner keys are GoodsId, not Id, so the same goods id may appear under different
                // types; within a type, insertion goes through AddIfNotExists instead of Add.
                GoodsTemplateDic[_goodsTemplate.GoodsType].AddIfNotExists(_goodsTemplate.GoodsId,_goodsTemplate);
            }
        }
    }
}
