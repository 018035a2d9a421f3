/*
 * Builds the client state of one artifact from its template and optional server data, covering the
 * lock state, per-attribute values with pending strengthen results, and the unlock conditions.
 * ArtifactModel drives the strengthen, keep and cancel calls here, and each is forwarded to the
 * matching attributes. Keeping a result rebuilds AttributeOfAttributeData, the summed attribute
 * set that the model totals.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px
{
    public class ArtifactData
    {
        private const int StrengthenItemType = 31;
        private const int MaxMultiStrengthenTimes = 10;

        public int Id;

        public bool IsUnlock;

        public List<ArtifactUnlockData> UnlockDatas;

        public int SingleStrengthenItemCostNums;

        public List<ArtifactAttributeData> Attributes;

        public bool HasWaitValue;

        /// <summary>
        /// 可用于增加Hero快照属性
        /// </summary>
        public AttributeData AttributeOfAttributeData;

        private ArtifactTemplate _template;

        public ArtifactData(int id, Artifact netData)
        {
            Id = id;
            _template = TemplateCenter.Instance.ArtifactTemplateDic[id];
            SingleStrengthenItemCostNums = _template.UpgradeCost;
            Attributes = new List<ArtifactAttributeData>();
            IsUnlock = false;
            // With no server data the artifact stays locked and every attribute starts at 0.
            if (netData != null)
            {
                IsUnlock = true;
                HasWaitValue = netData.PropertiesChangeCount > 0;
                if (HasWaitValue)
                {
                    // Maps attribute position to pending change; the loop below looks up each
                    // position i here, so a change keyed 2 lands on the third attribute. A
                    // duplicate key makes Add throw.
                    Dictionary<int, double> dic = new Dictionary<int, double>();
                    for (int i = 0; i < netData.PropertiesChangeCount; i++)
                    {
                        dic.Add(netData.GetPropertiesChange(i).I, netData.GetPropertiesChange(i).D);
                    }
                    for (int i = 0; i < _template.AttributeIds.Count; i++)
                    {
                        Attributes.Add(new ArtifactAttributeData(_template.AttributeIds[i],
                            netData.GetProperties(i), dic.ContainsKey(i), dic.ContainsKey(i) ? dic[i] : 0));
                    }
                }
                else
                {
                    HasWaitValue = false;
                    for (int i = 0; i < _template.AttributeIds.Count; i++)
                    {
                        Attributes.Add(new ArtifactAttributeData(_template.AttributeIds[i], netData.GetProperties(i), false, 0));
                    }
                }

            }
            else
            {
                HasWaitValue = false;
                for (int i = 0; i < _template.AttributeIds.Count; i++)
                {
                    Attributes.Add(new ArtifactAttributeData(_template.AttributeIds[i], 0, false, 0));
                }
            }
            UnlockDatas = new List<ArtifactUnlockData>();
            for (int i = 0; i < _template.UnlockValues.Count; i++)
            {
                UnlockDatas.Add(new ArtifactUnlockData(i, _template.UnlockValues[i]));
            }
            // Computed after Attributes is filled, so the summed attribute set reflects the
            // starting values.
            RefreshAttributeData();
        }

        public string Name
        {
            get { return _template.Name; }
        }

        public bool CanUnlock
        {
            get
            {
                // Stops at the first unmet condition; reaching the end means all conditions are
                // met. An artifact with no conditions counts as unlockable while it is still
                // locked.
                int i = 0;
                for (; i < UnlockDatas.Count; i++)
                {
                    if (!UnlockDatas[i].IsReach)
                    {
                        break;
                    }
                }
                return i == UnlockDatas.Count && !IsUnlock;
            }
        }

        public int MultiStrengthenTimes
        {

            get
            {
                // Counts how many single strengthens the owned items pay for, e.g. 25 items at a
                // cost of 10 gives 2.
                int i = MiscModel.Create((Items)StrengthenItemType, 1)
                    .PlayerHaveHowManyThisItem()/SingleStrengthenItemCostNums;
                // Zero, or anything above ten, becomes ten; with zero affordable, the model's cost
                // check then rejects a multi strengthen.
                i = (i>0&&i<=MaxMultiStrengthenTimes) ? i : MaxMultiStrengthenTimes;
                return i;
            }
        }

        public void SetStrengthenResult(IList<IntDoublePair> propertyChangedList)
        {
            for (int i = 0; i < propertyChangedList.Count; i++)
            {
                Attributes[propertyChangedList[i].I].SetStrengthenResult(propertyChangedList[i].D);
            }
            HasWaitValue = true;
        }

        public void HoldStrengthenResult()
        {
            for (int i = 0; i < Attributes.Count; i++)
            {
                if (Attributes[i].HasWaitValue)
                {
                    Attributes[i].HoldStrengthenResult();
                }
            }
            // Refreshed only on keep, since cancelling leaves the current values unchanged.
            RefreshAttributeData();
            HasWaitValue = false;
        }

        public void CancelStrengthenResult()
        {
            for (int i = 0; i < Attributes.Count; i++)
            {
                if (Attributes[i].HasWaitValue)
                {
                    Attributes[i].CancelStrengthenResult();
                }
            }
            HasWaitValue = false;
        }

        void RefreshAttributeData()
        {
            AttributeOfAttributeData = new AttributeData();
            for (int i = 0; i < Attributes.Count; i++)
            {
                var a = Attributes[i];
                // Percentage values pass through raw; others are rounded up, so 12.1 adds 13.
                AttributeOfAttributeData.SetValue(a.ValueType, a.IsPercent ? a.RCurrentValue : Math.Ceiling(a.RCurrentValue));
            }
        }
    }
}
