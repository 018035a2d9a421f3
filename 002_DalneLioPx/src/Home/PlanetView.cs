/*
 * Drives a rotating planet of building views. Init collects the child BuildingView components,
 * sorts them by BuildingType and binds each one to its BuildingData from PlanetModel. Later
 * lookups index that sorted array through BuildingsTypeToBuildingViewIndex, so the sort order must
 * match that mapping. RotationToBuilding turns the planet to a stored angle, then runs a callback
 * or falls through to OnClickBuilding. OnClickBuilding shows a shared, lazily created option
 * window when the building's status allows it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using DalneLio;
using System;
namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/Home/ PlanetView ")]
    public class PlanetView : MonoBehaviour
    {
        private BuildingView[] buildingViews;
        private GameObject buildOptionWindowObj;
        /// <summary>
        /// Rotation targets for RotationToBuilding, indexed directly by the integer value of
        /// Buildings, so the entry order must follow the enum order shown by the labels.
        /// </summary>
        private static readonly Vector3[] BuildingRotationAngle = new[] {
new Vector3(48.31f, 156.5f, 333.9f),//离喷米工厂
new Vector3(28.3f, 100.3f, 354.6f),//喷米仓库离
new Vector3(117.4f, 65.6f, 406.9f),//布告栏离喷
new Vector3(217.3f, 37.4f, 194.1f),//练功场离喷
new Vector3(207.3f, -37.7f, 205.4f),//主楼离喷
new Vector3(181.7f, 98.4f, 105.7f),//电话亭
new Vector3(62.4f, 20.5f, 26.8f),//商店
new Vector3(34.3f, 162.4f, 73.4f),//试炼之塔
new Vector3(-111.2f, 185.2f, -6.1f),//SVIP
new Vector3(115.9f, 182f, -71f),//活动
new Vector3(34.6f, 233.2f, -19.7f),//公会

                                                };
        [HideInInspector]
        public IEnumerator buildingContinum;
        [HideInInspector]
        public BuildingView currentBuildingView;
        public void Init()
        {
            //初始化Building信息
            buildingViews = GetComponentsInChildren<BuildingView>();
            //排序
            buildingViews = (from BuildingView item in buildingViews orderby item.BuildingType ascending select item).ToArray();
            Dictionary<Buildings, BuildingData> buildingDatas = PlanetModel.Instance.BuildingDataDic;
            // A count mismatch is only logged and the loop still runs. A view whose type has no
            // entry makes the dictionary indexer throw KeyNotFoundException.
            if (buildingDatas.Count != buildingViews.Length)
            {
                Debug.LogError("星球数量和 数据的 数量不对啊" + buildingDatas.Count + " " + buildingViews.Length);
            }
            for (int i = 0; i < buildingViews.Length; i++)
            {
                Buildings buildType = buildingViews[i].BuildingType;
                buildingViews[i].InitView(buildingDatas[buildType], this);
            }
        }
        /// <summary>
        /// 点击建筑物
        /// </summary>
        /// <param name="clickedBuilding"></param>
        public void OnClickBuilding(Buildings clickedBuilding)
        {
            // Hides any open menu first, so after a click the menu shows only if the switch below
            // reopens it for this building.
            DisableBuildOption();
            //判断是否 可以进入
            switch (buildingViews[BuildingsTypeToBuildingViewIndex(clickedBuilding)].BuildingData.Status)
            {
                // Locked, NeedUnlock and Idle open the option menu; any other status leaves it
                // hidden.
                case BuildingStatus.Locked:
                case BuildingStatus.NeedUnlock:
                case BuildingStatus.Idle:
                    DisplayBuidingOption(clickedBuilding);
                    break;
            }
            HomeView.isLock = false;
        }
        public bool CutRibbon(Buildings building)
        {
            return true;
        }
        public bool DisableBuildOption()
        {
            // Unity's object truth check is false for both null and a destroyed window. The return
            // value tells callers whether there was a window to hide.
            if (buildOptionWindowObj)
            {
                buildOptionWindowObj.SetActive(false);
                return true;
            }
            return false;
        }
        private void DisplayBuidingOption(Buildings clickedBuilding)
        {
            if (buildOptionWindowObj == null)
            {
                // Created once from the Home/BuildOption resource and then kept. Later calls only
                // reactivate it and re-run Init with the new building's data. SetParent with false
                // keeps the prefab's local layout under the UI root.
                buildOptionWindowObj = Instantiate(Resources.Load("Home/BuildOption") as GameObject);
                buildOptionWindowObj.transform.SetParent(HomeView.Instance.UIRoot, false);
            }
            buildOptionWindowObj.SetActive(true);
            BuildingOptionView optionView = buildOptionWindowObj.GetComponent<BuildingOptionView>();
            optionView.Init(buildingViews[BuildingsTypeToBuildingViewIndex(clickedBuilding)].BuildingData, this);
        }
        public void EnterBuilding(Buildings type, INodeViewParam param = null)
        {
            // Only the first node view mapped to the building type is opened.
            GeneralView.Instance.OpenNodeView(GeneralView.Instance.BuildingsToNodeViewEnum(type)[0], param);
        }
        public void RotationToBuilding(Buildings id, Action callback = null)
        {
            Debug.Log(id);
            // Rotates over 0.6 s linearly. With no callback, completion acts as a click on that
            // building.
            transform.DORotate(BuildingRotationAngle[(int)id], 0.6f)
                .SetEase(Ease.Linear)
                .OnComplete(() =>
                {
                    if (callback != null)
                    {
                        callback();
                    }
                    else
                    {
                        OnClickBuilding(id);
                    }
                });
        }
        public static int BuildingsTypeToBuildingViewIndex(Buildings type)
        {
            switch (type)
            {
                case Buildings.POPCORN_FACTORY:
                    return 0;
                case Buildings.POPCORN_STORAGE:
                    return 1;
                case Buildings.MISSION_BOARD:
                    return 2;
                case Buildings.ARENA:
                    return 3;
                case Buildings.OFFICE:
                    return 4;
                case Buildings.PHONE_BOOTH:
                    return 5;
                case Buildings.STORE:
                    return 6;
                case Buildings.CHALLENGE_TOWER:
                    return 7;
                case Buildings.VIP:
                    return 8;
                case Buildings.ACTIVITY_CENTER:
                    return 9;
                case Buildings.GUILD:
                    return 10;
                // An unmapped type logs an error and falls back to index 0, the first sorted view.
                default:
                    Debug.LogError("没有处理的建筑类型");
                    return 0;
            }
        }
    }
}
