/*
 * Keeps the player's hero tech levels and the stat bonuses they add. InitByNetData loads levels
 * from the server, rebuilds one tree per template and recomputes the bonus table. TechUp and
 * TechReset check costs locally and send a request. Only on a successful response do they change
 * gold, tech points and levels, then recompute or clear the bonuses. Bonuses live in
 * TechDataAdditionalArray, indexed by character type and percent-or-flat kind, with each cell
 * holding one value per property type; ResetAdditionals must allocate it before any get or set.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px.Item;
    using UnityEngine;
    using UnityEngine.Events;
    using Debug = DalneLio.Debug;

    public class HeroTechModel : SingletonModelBase<HeroTechModel>
    {
        /// <summary>
        /// Keyed by each tech's One value from the server data, and passed to every tree built in
        /// CreateTree.
        /// </summary>
        public Dictionary<int, HeroTechData> AllTechDataDic = new Dictionary<int, HeroTechData>();

        public List<HeroTechTreeData> AllTechTreeList = new List<HeroTechTreeData>();

        /// <summary>
        /// Stays null until ResetAdditionals runs, so GetAdditionals or SetAdditionals called
        /// before that will throw.
        /// </summary>
        public double[,][] TechDataAdditionalArray;

        //重置次数
        private int _resetTimes;

        public int ResetCost
        {
            get
            {
                var diamondDictionary = PlayerModel.Instance.DiamondCostTemplateList[(int)DiamondCosts.TECH_RESET_COST];
                // Indexes the cost by reset count, clamped to the last entry. With Times {10, 20,
                // 50} and three or more resets, the cost stays 50.
                return (_resetTimes < diamondDictionary.Times.Length)
                           ? diamondDictionary.Times[_resetTimes]
                           : diamondDictionary.Times[diamondDictionary.Times.Length - 1];
            }
        }

        public int TechPointNums
        {
            // Reads and writes the tech point item's amount directly on the bag item, so assigning
            // here changes the bag.
            get { return BagModel.Instance.GetItem((int)MiscType.TechPoint, ItemType.Misc).Amount; }
            set { BagModel.Instance.GetItem((int)MiscType.TechPoint, ItemType.Misc).Amount = value; }
        }

        public void InitByNetData(TechData netData)
        {
            _resetTimes = netData.ResetTimes;
            // Clears first so techs missing from the new data do not linger; a repeated key
            // replaces the earlier entry.
            AllTechDataDic.Clear();
            for (var i = 0; i < netData.TechCount; i++)
            {
                var techData = netData.GetTech(i);
                AllTechDataDic.AddOrReplace(techData.One, new HeroTechData(techData.One, techData.Two));
            }

            // Trees are built before bonuses are recomputed, and both read the freshly loaded
            // dictionary.
            CreateTree(AllTechDataDic);
            RefreshAdditionals();
        }

        public void CreateTree(Dictionary<int, HeroTechData> dataDic)
        {
            AllTechTreeList.Clear();
            // Copies the keys so the loop indexes a stable list; tree order follows the
            // dictionary's enumeration order.
            var templates = new List<int>(TemplateCenter.Instance.HeroTechTreeDic.Keys);
            for (var i = 0; i < templates.Count; i++)
            {
                AllTechTreeList.Add(new HeroTechTreeData(templates[i], ref dataDic));
            }
        }

        //重算加成值
        public void RefreshAdditionals()
        {
            // Starts from a freshly zeroed table so each recompute sums from scratch instead of
            // adding onto old totals.
            ResetAdditionals();
            var allTech = new List<HeroTechData>(AllTechDataDic.Values);
            for (var i = 0; i < allTech.Count; i++)
            {
                // Techs at level zero or below are skipped as well.
                if (allTech[i].Template.Type == (int)TechType.Tactical || // 过滤掉战术科技
                    allTech[i].Level <= 0)
                {
                    continue;
                }
                CharacterTypes[] cTypes = { allTech[i].Template.HeroType };
                // A tech aimed at ALL is expanded into the attack, defense and skill character
                // types, so its increment is added to each of the three.
                if (cTypes[0] == CharacterTypes.ALL)
                {
                    cTypes = new[] { CharacterTypes.ATK_CHARACTER, CharacterTypes.DEF_CHARACTER, CharacterTypes.SKILL_CHARACTER };
                }
                var hta = allTech[i].Template.IsPercent ? HeroTechAdditonalType.Percent : HeroTechAdditonalType.Plane;
                for (var ci = 0; ci < cTypes.Length; ci++)
                {
                    // Loop length comes from PropertyTypes, while the property and increment are
                    // read from the template's Properties and from TotalIncrement at the same
                    // index. Sums stack across techs, so increments of 5 and 3 on one property
                    // give 8.
                    for (int pt = 0; pt < allTech[i].PropertyTypes.Length; pt++)
                    {
                        var old = GetAdditionals(cTypes[ci], hta, allTech[i].Template.Properties[pt]);
                        SetAdditionals(cTypes[ci], hta, allTech[i].Template.Properties[pt], old + allTech[i].TotalIncrement[pt]);
                    }
                }
            }
        }

        public void TechReset(UnityAction<ResponseInfo> callBack)
        {
            // Fails without sending a request when diamonds fall short of the current reset cost.
            if (ResetCost > PlayerModel.Instance.DiamondNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }

            OnTechResetRequest(callBack);
        }

        private void OnTechResetRequest(UnityAction<ResponseInfo> callBack)
        {
            var builder = TechResetReq.CreateBuilder();
            Debug.ModelLog("Send TechReset Request");
            ModelNetService.RequestData<TechResetReq, TechResetRes>(
                Cmds.TECH_RESET,
                TechResetReq.Msg,
                builder.Build(),
                TechResetRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice TechReset Response");
                    OnTechResetResponse(message, callBack);
                });
        }

        private void OnTechResetResponse(Message TechResetMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(TechResetMessage);
            if (ri.IsSuccess)
            {
                // The diamond cost is taken locally, at the current ResetCost, once the server
                // confirms.
                PlayerModel.Instance.ArticleCost(DiamondItemModel.Create(ResetCost), "重置科技点");
                int techPointTotal = 0, goldTotal = 0;
                for (var i = 0; i < AllTechTreeList.Count; i++)
                {
                    techPointTotal += AllTechTreeList[i].TotalPoint;
                    goldTotal += AllTechTreeList[i].TotalGold;
                }

                // All spent tech points come back in full, but gold only by half, truncated: 301
                // spent gold returns 150.
                TechPointNums += techPointTotal;
                PlayerModel.Instance.GoldNum += (int)(goldTotal * 0.5);
                // Clears levels, rebuilds empty trees and zeroes the bonus table instead of
                // recomputing, since no tech has a level left.
                AllTechDataDic.Clear();
                CreateTree(AllTechDataDic);
                ResetAdditionals();
            }

            callBack.SafeInvoke(ri);
        }

        public void TechUp(int id, UnityAction<ResponseInfo> callBack)
        {
            // Throws if id is not a known tech. Tech points are checked before gold, so when both
            // are short the points error is reported.
            var techData = AllTechDataDic[id];
            if (techData.CostPoint > TechPointNums)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NotEnoughTechPoint));
                return;
            }

            if (techData.CostGold > PlayerModel.Instance.GoldNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough));
                return;
            }

            OnTechUpRequest(id, callBack);
        }

        private void OnTechUpRequest(int id, UnityAction<ResponseInfo> callBack)
        {
            var builder = TechUpReq.CreateBuilder();
            builder.SetId(id);
            Debug.ModelLog("Send TechUp Request");
            ModelNetService.RequestData<TechUpReq, TechUpRes>(
                Cmds.TECH_UP,
                TechUpReq.Msg,
                builder.Build(),
                TechUpRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice TechUp Response");
                    OnTechUpResponse(id, message, callBack);
                });
        }

        private void OnTechUpResponse(int id, Message TechUpMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(TechUpMessage);
            if (ri.IsSuccess)
            {
                // Costs are deducted before Level is raised, then bonuses are recomputed from all
                // techs.
                var techData = AllTechDataDic[id];
                PlayerModel.Instance.GoldNum -= techData.CostGold;
                TechPointNums -= techData.CostPoint;
                techData.Level++;
                RefreshAdditionals();
            }

            callBack.SafeInvoke(ri);
        }

        public void SetAdditionals(CharacterTypes cType, HeroTechAdditonalType htaType, PropertyType pType, double add)
        {
            // Indices are the enums cast to int, so each value must lie below the sizes chosen in
            // ResetAdditionals.
            TechDataAdditionalArray[(int)cType, (int)htaType][(int)pType] = add;
        }

        public double GetAdditionals(CharacterTypes cType, HeroTechAdditonalType htaType, PropertyType pType)
        {
            return TechDataAdditionalArray[(int)cType, (int)htaType][(int)pType];
        }

        public Dictionary<int, double> GetAdditionalsDic(CharacterTypes cType, HeroTechAdditonalType htaType)
        {
            var addDic = new Dictionary<int, double>();
            var addArray = TechDataAdditionalArray[(int)cType, (int)htaType];
            for (var i = 0; i < addArray.Length; i++)
            {
                // Values within 0.00001 of zero count as unset and are left out; keys are property
                // type indices.
                if (System.Math.Abs(addArray[i]) > 0.00001)
                {
                    addDic.Add(i, addArray[i]);
                }
            }
            return addDic;
        }

        public void ResetAdditionals()
        {
            // Sizes come from the number of names in each enum. This matches the index range only
            // when the values run from zero without gaps.
            int cNum = System.Enum.GetNames(typeof(CharacterTypes)).Length;
            int htaNum = System.Enum.GetNames(typeof(HeroTechAdditonalType)).Length;
            TechDataAdditionalArray = new double[cNum, htaNum][];
            for (var i = 0; i < cNum; i++)
            {
                for (var j = 0; j < htaNum; j++)
                {
                    TechDataAdditionalArray[i, j] = new double[System.Enum.GetNames(typeof(PropertyType)).Length];
                }
            }
        }
    }
}
