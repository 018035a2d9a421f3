/*
 * Group-purchase activity page. Start takes the background sprite from an already loaded bundle.
 * InitView passes the model's time data and help text to InitViewData, which starts LoadItems and
 * then defers to the base class. LoadItems shows a loading panel, clears the content and
 * instantiates one row per bundle. After a frame it initialises each row with its data and this
 * view, then closes the panel. Rows call back into OnClickBuyBtn, which checks remaining purchases
 * and VIP level before asking the model to buy. The response handler reloads the page on success
 * or expiry.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GroupBuyActivityView ")]
    public class GroupBuyActivityView : ActivityBase
    {
        [Header("GroupBuy视图组件")]
        public GameObject OriContentItemGo;
        public GameObject Content;

        [SerializeField]private Image _hotImage;
        private void Start()
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_groupbuy", new System.Action<Sprite>((Sprite s) =>
            {
                _hotImage.sprite = s;
            }));
        }
        public override void InitView()
        {
            // Throws KeyNotFoundException inside the Start callback if the bundle is not in
            // BundleDic.
            InitViewData(SingletonBase<ActivityGroupPurchaseModel>.Instance.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GroupPuchased));
            base.InitView();

        }

        protected override void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            StartCoroutine(LoadItems(SingletonBase<ActivityGroupPurchaseModel>.Instance.Bundles));
            base.InitViewData(timeData, helpInfo);
        }


        IEnumerator LoadItems(List<GroupBundleData> itemDatas)
        {

            if (!GlobalLoadingDelayPannel.Instance.IsShowing())
                GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
            Content.RemoveAllChildren();
            List<GameObject> gameobjects = new List<GameObject>();
            for (int i = 0; i < itemDatas.Count; ++i)
            {
                GameObject item_go = Instantiate(OriContentItemGo, Vector3.zero, Quaternion.identity) as GameObject;
                // Passing false keeps the prefab's local layout instead of its world position.
                item_go.transform.SetParent(Content.transform, false);
                gameobjects.Add(item_go);
            }
            // Yielding a plain bool is not a yield instruction, so Unity resumes the coroutine on
            // the next frame, after the new rows exist.
            yield return gameobjects.Count == itemDatas.Count;

            for (int i = 0;i < gameobjects.Count;++i) {
                gameobjects[i].GetComponent<GroupBuyContentItem>().InitItem(itemDatas[i], this);
            }

            GlobalLoadingDelayPannel.Instance.Close();
        }

        public void OnClickBuyBtn(GroupBundleData groupBundleData)
        {
            // Zero or negative remaining purchases stop here with a warning, before any request is
            // sent.
            if (groupBundleData.LastPurchaseTimes <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GroupPurchaseBuyTimeNotEnough);
                return;
            }

            // The VIP level must be at least NeedVipLevel; e.g. level 2 against a requirement of 3
            // shows the warning with 3.
            if (SingletonBase<VipModel>.Instance.Level < groupBundleData.NeedVipLevel)
            {
                TipsUtility.WarningTips(string.Format(TxtConst.Instance.GroupPurchaseVipNeed, groupBundleData.NeedVipLevel));
                return;
            }
            Debug.LogError("--->"+groupBundleData.BundleIndex);
            SingletonBase<ActivityGroupPurchaseModel>.Instance.BuyBundle(groupBundleData.BundleIndex, OnBuyBundleCallback);
        }


        void OnBuyBundleCallback(ResponseInfo info)
        {
            if (info.IsSuccess)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityBuySuccessTipTitle);
                InitView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            // An expired response reloads the page after its message, so stale bundles are
            // replaced.
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }
    }

}
