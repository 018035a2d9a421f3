/*
 * Keeps one BuildingData per building type that has a template, built by Init from the Buildings
 * enum filtered by TemplateCenter.BuildingDic, and derives the planet's quick-menu red dots from
 * it. Init must run before any lookup or list call, since those read the dictionary it creates.
 * The red-dot list runs parallel to GetBuildingList, one flag per building in dictionary order,
 * and the door dot is true when any flag is.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    ///     行星界面中的建筑集合
    /// </summary>
    public class PlanetModel : SingletonModelBase<PlanetModel>
    {
        #region stable const

        private const string BuildId = "id";
        private const string BuildInfo = "info";
        private const string BuildName = "name";
        private const string BuildLevel = "level";
        private const string BuildGoldCost = "goldCost";
        private const string BuildIdlePrefab = "idlePrefab";
        private const string BuildRefFunction = "refFunction";
        private const string BuildConstructTime = "constructTime";
        private const string BuildUnlockPlayerLevel = "unlockPlayerLevel";
        private const string BuildConstructingPrefab = "constructingPrefab";

        private const string LocalStatusNotConstructDone = "StatusNotConstructDone";

        #endregion

        /// <summary>
        /// 建筑群的数据（建筑类型->数据）
        /// </summary>
        public Dictionary<Buildings,BuildingData> BuildingDataDic;

        /// <summary>
        /// 建筑群的通用模板
        /// </summary>
        public BuildingTemplate BuildingTemplate { get; private set; }

        #region 快捷功能按键

        /// <summary>
        ///     获取快捷菜单按钮红点列表(不包含任务)
        /// </summary>
        /// <returns></returns>
        public List<bool> GetQuickFunctionRedDotList()
        {
            List<bool> redDotList = new List<bool>();
            List<BuildingData> list = GetBuildingList();
            for (int i = 0; i < list.Count; i++)
            {
                // Locked buildings never show a dot, whatever their type.
                if (list[i].Status == BuildingStatus.Locked)
                {
                    redDotList.Add(false);
                }
                else
                {
                    switch (list[i].Id)
                    {
                        case Buildings.MISSION_BOARD://Mission按钮上的可操作的红点
                            // This is the only case that can add true, so the menu dot depends
                            // solely on an unlocked mission board whose manager reports
                            // CanOperation.
                            redDotList.Add(MissionManagerModel.Instance.CanOperation);
                            break;
                        // The phone booth always adds a false entry, so indices after it stay
                        // aligned with the building list.
                        case Buildings.PHONE_BOOTH://不再展示小红点
                            redDotList.Add(false);
                            break;
                        default:
                            redDotList.Add(false);
                            break;
                    }
                }
            }
            return redDotList;
        }

        /// <summary>
        /// 快捷功能菜单中是否有需要显示在门上的小红点
        /// </summary>
        /// <returns></returns>
        public bool GetQuickFunctionMenuRedDot()
        {
            List<bool> dotList = GetQuickFunctionRedDotList();
            // With dots false, true, false the loop stops at the second entry and returns true; an
            // empty list gives false.
            for (int i = 0; i < dotList.Count; i++)
            {
                if (dotList[i])
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        /// <summary>
        /// 获取所有建筑数据的合集（未锁定和建造中）
        /// </summary>
        /// <returns></returns>
        public List<BuildingData> GetBuildingList()
        {
            // A new list is returned on each call, in the dictionary's enumeration order, so
            // adding or removing entries in it does not affect the dictionary.
            return new List<BuildingData>(BuildingDataDic.Values);
        }

        /// <summary>
        /// 根据ID获取指定建筑的数据
        /// </summary>
        /// <param name="id">的需要查找的的建筑的Id（类型）</param>
        /// <returns></returns>
        public BuildingData GetBuildingDataByBuildingId(Buildings id)
        {
            // Types without a template were never added, so asking for one makes the dictionary
            // indexer throw KeyNotFoundException.
            var buildingModel = BuildingDataDic[id];
            return buildingModel;
        }

        /// <summary>
        /// 需要获得建筑Template时使用
        /// </summary>
        /// <returns></returns>
        public BuildingTemplate GetBuildingTemplate()
        {
            return BuildingTemplate;
        }

        /// <summary>
        /// Each call builds a fresh dictionary, replacing any BuildingData objects from an earlier
        /// call.
        /// </summary>
        public void Init()
        {
            //根据建筑模板中的建筑类型创建建筑模型，数据包含（Id）
            BuildingDataDic = new Dictionary<Buildings, BuildingData>();
            Array ids = Enum.GetValues(typeof(Buildings));
            for (int i = 0; i < ids.Length; i++)
            {
                Buildings tempId = (Buildings)ids.GetValue(i);
                // Enum values with no template row are skipped, so the dictionary can hold fewer
                // entries than the enum has values.
                if (TemplateCenter.Instance.BuildingDic.ContainsKey(tempId))
                {
                    BuildingDataDic.Add(tempId, new BuildingData(tempId));
                }
            }
        }

    }

}
