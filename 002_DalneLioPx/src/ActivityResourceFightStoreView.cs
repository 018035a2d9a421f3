/*
 * Builds and runs the resource-fight store window. Create loads the window prefab, parents it and
 * calls InitView, which keeps the store data and starts a coroutine that adds one item row per
 * frame, each told whether the store is locked. Clicking a row opens a purchase window. Its buy
 * button goes through BuyBtnCallBack to the model's BuyStoreItem, and the response reaches
 * BuyCallBack. On success BuyCallBack refreshes the top bar and every row built so far, then runs
 * the purchase window's completion action. Closing destroys the whole window.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 资源战商店界面
    /// </summary>
    public class ActivityResourceFightStoreView : MonoBehaviour {
        /// <summary> Grid父物体，Item购买Prefab需要放到这个gameobject底下 </summary>
        [SerializeField]
        private Transform _purchaseParent;
        /// <summary> Grid父物体，Item需要放到这个gameobject底下 </summary>
        [SerializeField]
        private Transform _itemsParent;
        /// <summary> 商品购买Prefab </summary>
        [SerializeField]
        private GameObject _PurchaseNoMiscWindowPrefab;
        [SerializeField]
        private GameObject _itemPrefab;
        /// <summary>当前显示的类型</summary>
        private Stores currentShowType;

        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Transform foreGround;

        /// <summary>
        /// Set by InitView and read by IsLock while rows are built.
        /// </summary>
        private ResourceFightStoreData _storeData;

        /// <summary> Item组件集合 </summary>
        [HideInInspector]
        public List<ActivityResourceFightStoreItemView> StoreItemList = new List<ActivityResourceFightStoreItemView>();

        public Image _foreBg;

        void Start()
        {
            // Runs after InitView, because Create calls InitView straight after Instantiate and
            // Unity calls Start later, before the first frame update.
            GetComponent<Canvas>().worldCamera = Camera.main;
            _foreBg.sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>("characer_bommon");
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        /// <summary>
        /// 点击商品回调
        /// </summary>
        /// <param name="myStoreItemData">商品的数据</param>
        public void OnClickStoreItem(StoreItemData myStoreItemData)
        {
            // Each click adds a new purchase window under _purchaseParent, centred on it.
            var goPurchase = Utils.AddChild(_purchaseParent.gameObject, _PurchaseNoMiscWindowPrefab);
            goPurchase.transform.localPosition = Vector3.zero;
            goPurchase.GetComponent<StorePurchaseNoMiscWindow>().InitView(myStoreItemData, BuyBtnCallBack);
        }

        /// <summary>
        /// 点击商品购买按钮的回调
        /// </summary>
        /// <param name="buyComplateCallBack">购买按钮的回调方法</param>
        /// <param name="itemData">商品的数据</param>
        private void BuyBtnCallBack(UnityEngine.Events.UnityAction buyComplateCallBack, StoreItemData itemData)
        {
            // The item is addressed by its store index and by its index within that store. The
            // answer arrives asynchronously and is handed to BuyCallBack.
            SingletonBase<ActivityResourceFightModel>.Instance.BuyStoreItem(itemData.StoreIndex, itemData.IndexOfStore,
                responseInfo =>
                {
                    BuyCallBack(buyComplateCallBack, responseInfo.IsSuccess, responseInfo.Msg);
                });
        }

        private void BuyCallBack(UnityEngine.Events.UnityAction buyComplateCallBack, bool isSuccess, string tips)
        {
            // On success the currency bar is refreshed first and then each row's counts. A row
            // that just reached zero buys therefore shows its sold-out marker before the purchase
            // window's own action runs.
            if (isSuccess)
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                UpdateView();
                buyComplateCallBack.SafeInvoke();
                TipsUtility.WarningTips(TxtConst.Instance.StorePurchaseSuccessTip);
            }
            else
            {
                TipsUtility.WarningTips(tips);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="storeData">商店数据</param>
        /// <param name="notifyRefreshAction">需要刷新消息滚动条通知</param>
        public void InitView(ResourceFightStoreData storeData,UnityEngine.Events.UnityAction notifyRefreshAction)
        {
            _storeData = storeData;
            // Rows are created across frames, one per frame, so a list of 10 items is complete
            // after 10 frames.
            StartCoroutine(InitContent(_storeData.StoreItems));
            Singleton<SoundManager>.Instance.Play("Sound/UI/store_open", 0.0f);
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, () =>
            {
            });
        }

        /// <summary>
        /// 初始化商品列表
        /// </summary>
        private IEnumerator InitContent(List<ResourceFightStoreItemData> storeItemData)
        {
            for (var i = 0; i < storeItemData.Count;i++)
            {
                var storeItem = _itemsParent.AddChild(_itemPrefab);
                storeItem.localPosition = Vector3.zero;
                var itemView = storeItem.GetComponent<ActivityResourceFightStoreItemView>();
                // IsLock is evaluated for each row but reads the same store data, so all rows
                // share one lock state.
                itemView.InitItem(storeItemData[i],i,IsLock(), OnClickStoreItem);
                StoreItemList.Add(itemView);
                yield return null;
            }
        }

        private bool IsLock()
        {
            // The store is unlocked only when its status is Done and DoneData says the player's
            // guild has it. Any other status, or Done without the guild, locks every row.
            return !(_storeData.Status == ResourceFightStoreStatus.Done &&
                  _storeData.DoneData.IsMyGuildHas);
        }

        /// <summary>
        /// 创建商店界面
        /// </summary>
        /// <param name="parent">界面挂载节点</param>
        /// <param name="storeData">商店数据</param>
        /// <param name="notifyRefreshAction">需要刷新消息滚动条通知</param>
        public static void Create(Transform parent, ResourceFightStoreData storeData, UnityEngine.Events.UnityAction notifyRefreshAction = null)
        {
            var storePrefab = UnityEngine.Resources.Load<GameObject>(@"Activity/ActivityResourceFight/ResourceFightStoreWindow");
            var storeObject = UnityEngine.Object.Instantiate(storePrefab);
            // Passing false keeps the prefab's local position, rotation and scale under the new
            // parent.
            storeObject.transform.SetParent(parent, false);
            storeObject.GetComponent<ActivityResourceFightStoreView>().InitView(storeData, notifyRefreshAction);
        }

        private void UpdateView()
        {
            for (var i = 0; i < StoreItemList.Count; i++)
            {
                StoreItemList[i].UpdateView();
            }
        }

        private void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0.0f);
            Singleton<SoundManager>.Instance.Play("Sound/UI/store_close", 0.0f);
            Destroy(gameObject);
        }
    }
}
