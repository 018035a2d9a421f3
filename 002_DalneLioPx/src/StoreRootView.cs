/*
 * Runs the store screen. It opens on a chosen sub-store tab, lists the store's items, shows the
 * currency held and the refresh cost, counts down to the next free refresh, and handles paid
 * refreshes and purchases through StoreModel. Opening goes through OnOpen and InitView; once the
 * refresh time arrives, InitContent fills the list and ChangeShowType sets currentShowType and
 * calls UpdateView. Most later actions end in UpdateView, which redraws for the current tab.
 * Clicking an item opens a StorePurchaseNoMiscWindow whose confirm leads to BuyBtnCallBack, and
 * item views are taken from and returned to a pool.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
using STC = com.garratia.trash.TOStores;
using DalneLio.Px.Item;


namespace DalneLio.Px
{
    public class StoreRootView : NodeView
    {		
		#region public member
		[HideInInspector]
		public List<GameObject> StoreItemList = new List<GameObject>();
		public Button[] OpenLabelBts;
		public Button[] CloseLabelBts;
		public StoreItemListView ItemDetailList;
		public Button RefreshButton;
		public Text RefreshPriceText;
		public Text RemainTimeText;
		public Text PriceNumText;
		public Image PriceSilverIcon;
		public GameObject NormalNode;
		public GameObject redDotObj;
		public GameObject equipLockObj;
		public StoreEquipChessTableView EquipChessView;
		#endregion
		private static StoreRootView _instance;
		/// <summary>
		/// Finds the scene instance on first read and caches it. If there is none, it logs an error
		/// and returns null.
		/// </summary>
		public static StoreRootView Instance {
			get {

				if (_instance == null) {
					_instance = FindObjectOfType (typeof(StoreRootView)) as StoreRootView;
					if (_instance == null) {
						Debug.LogError ("An _instance of " + typeof(StoreRootView) + 
							" is needed in the scene, but there is none.");
					}
				}

				return _instance;
			}
		}

		/// <summary>
		/// Clears the cache so the next read searches the scene again instead of returning a
		/// destroyed view.
		/// </summary>
		public void OnDestroy ()
		{
			_instance = null;
		}

		#region private field
		[SerializeField]
		Button closeButton;
		[SerializeField]
		CanvasGroup backGround;
		[SerializeField]
		Transform foreGround;
		[SerializeField]
		float foreGroundPosY = -40;
		/// <summary>
		/// The selected tab. Its int value also indexes the label button arrays and
		/// StoreModel.RefreshTimes.
		/// </summary>
		STC currentShowType;
		/// <summary>
		/// The running countdown is kept so it can be stopped before another one starts.
		/// </summary>
		IEnumerator coroutine;

		#endregion
		public STC CurrentShowType {

			get { return currentShowType; }
		}


		[SerializeField]
		private Transform purchaseParent;
		[SerializeField]
		private GameObject PurchaseMiscWindow;
		[SerializeField]
		private GameObject PurchaseNoMiscWindow;
		GameObject purchaseWindow;

		#region life cycle
		void Awake ()
		{
            // Points the canvas at the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        void Start ()
        {
			closeButton.onClick.AddListener (OnCloseButtonClick);
			RefreshButton.onClick.AddListener (OnRefreshButtonClick);
			
        }

        public override void OnOpen (UnityAction callback, INodeViewParam param = null)
        {
			// With no param, the mystical store opens whichever way the unlock check comes out.
			if (param != null) {
				InitView (((StoreViewOpenParam)param).SubStore, callback);
				return;
			} else {
				string msg;
				if (!SingletonBase<UnlockManager>.Instance.IsUnlock (Px.UnlockFuntionType.EquipStarUpLable, out msg)) {
					InitView (STC.MYSTICAL_STORE, callback);
				} else {
					InitView (STC.MYSTICAL_STORE, callback);
				}
			}
        }

		public static StoreViewOpenParam CreateParam (STC subStore)
		{
			return new StoreViewOpenParam (subStore);
		}

		public void InitView (STC subStoreType, UnityAction callback)
		{
			// The list and the tab are filled only inside the refresh-time callback, while the
			// sound and opening animation start at once. The list is always filled with mystical
			// store items, whatever tab is requested.
			SingletonBase<StoreModel>.Instance.GetRefreshLeftTime (delegate(int remainTime) {
				InitContent (SingletonBase<StoreModel>.Instance.GetStoreItemDatas (STC.MYSTICAL_STORE));
				ChangeShowType ((int)subStoreType);
			});

			Singleton<SoundManager>.Instance.Play ("Sound/UI/store_open");
			AnimationUtility.AnimaBGfdFGrise (foreGround.gameObject, backGround, new Vector3 (0, foreGroundPosY, 0), callback);
		}

		public void UpdateView ()
		{
			// The equipment store swaps the normal list for its own chess table view. Every other
			// tab refreshes the list, the bottom bar and the refresh button.
			if (currentShowType == STC.EQUIP_STORE) {
				NormalNode.SetActive (false);
				EquipChessView.gameObject.SetActive (true);

				EquipChessView.InitView ();
			} else {
				NormalNode.SetActive (true);
				EquipChessView.gameObject.SetActive (false);
				ItemDetailList.RefreshList (currentShowType);
				UpdateBottomUI (currentShowType);
				RefreshButtonDisable ();
			}
			string msg;
			// The lock overlay on the equipment tab shows while that function is locked.
			equipLockObj.SetActive (!SingletonBase<UnlockManager>.Instance.IsUnlock (Px.UnlockFuntionType.EquipStarUpLable,out msg));
			UpdateRedDotObj ();
		}

		public void UpdateRedDotObj ()
		{
			// Hides the red dot on every call.
			redDotObj.SetActive (false);

		}

		void RefreshButtonDisable ()
		{
			// Once the refresh count for the current tab is above RefreshMaxTimes, the price is
			// hidden and the button is greyed. OnRefreshButtonClick refuses on the same test.
			if (SingletonBase<StoreModel>.Instance.RefreshTimes [(int)currentShowType] > SingletonBase<StoreModel>.Instance.RefreshMaxTimes) {
				
				RefreshPriceText.transform.parent.gameObject.SetActive (false);
				RefreshButton.GetComponent<Image> ().color = Color.gray;
			} else {
				RefreshPriceText.transform.parent.gameObject.SetActive (true);
				RefreshButton.GetComponent<Image> ().color = Color.white;
			}
		}

		//handle item
		void InitContent (StoreItemData[] storeItemData)
		{
			for (int i = 0; i < storeItemData.Length; i++) {
				GameObject obj = PoolController.Spawn ("StoreItem").gameObject;
				obj.transform.SetParent (ItemDetailList.transform, false);
				obj.transform.localPosition = Vector3.zero;
				obj.GetComponent<StoreItemView> ().InitItem (storeItemData [i], i);
				StoreItemList.Add (obj);
			}
			// Uses integer division plus one extra row, so 8 items give 8/4+1 = 3 rows, and 9
			// items also give 3. With 200 cells and 20 spacing, the content height becomes 660.
			float row = storeItemData.Length / 4 + 1;
			GridLayoutGroup gridGroup = ItemDetailList.GetComponent<GridLayoutGroup> ();
			float posY = (gridGroup.cellSize.y + gridGroup.spacing.y) * row;
			ItemDetailList.GetComponent<RectTransform> ().sizeDelta = new Vector2 (ItemDetailList.GetComponent<RectTransform> ().sizeDelta.x, posY);
		}

		private void _setLabelView (STC openType)
		{
			// Buttons are indexed by store enum value. The matching index shows its open button,
			// and every other index shows its closed one.
			for (int i = 0; i < OpenLabelBts.Length; i++) {
				OpenLabelBts [i].gameObject.SetActive (i == (int)openType);
			}

			for (int i = 0; i < CloseLabelBts.Length; i++) {
				CloseLabelBts [i].gameObject.SetActive (i != (int)openType);
			}
		}

		void SetBottomUIState (bool enable)
		{
			RefreshButton.gameObject.SetActive (enable);
			RemainTimeText.transform.parent.gameObject.SetActive (enable);
			PriceNumText.transform.parent.gameObject.SetActive (enable);
			RefreshPriceText.transform.parent.gameObject.SetActive (enable);
		}

		void UpdateBottomUI (STC labelType)
		{
			// Turns every bottom part on first, then each tab hides or fills its own parts.
			SetBottomUIState (true);
			switch (labelType) {			
			case STC.MYSTICAL_STORE:	
				// The mystical store hides the held-currency count but still shows the countdown
				// and refresh cost.
				PriceNumText.transform.parent.gameObject.SetActive (false);
				UpdateRemainTime (labelType);

				RefreshPriceText.text = SingletonBase<StoreModel>.Instance.GetRefreshCost (labelType).ToString ();	
				break;
			case STC.SILVER_STORE:

				// With no bag entry for this currency, GetItem gives a model of amount 0.
				ItemModel silver = BagModel.Instance.GetItem ((int)Items.SILVER, ItemType.Misc);
			
				// Shows how much of this tab's currency is held, and loads that item's icon next
				// to it.
				PriceNumText.text = silver.Amount.ToString ();
				PriceSilverIcon.gameObject.SetActive (true);
				PriceSilverIcon.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + silver.IconFile);
				UpdateRemainTime (labelType);
				RefreshPriceText.text = SingletonBase<StoreModel>.Instance.GetRefreshCost (labelType).ToString ();										
				break;
			case STC.GOLD_STORE:
				ItemModel jueDi = BagModel.Instance.GetItem ((int)Items.RARE_MATERIAL, ItemType.Misc);
				PriceNumText.text = jueDi.Amount.ToString ();
				PriceSilverIcon.gameObject.SetActive (true);
				PriceSilverIcon.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + jueDi.IconFile);
				UpdateRemainTime (labelType);
				RefreshPriceText.text = SingletonBase<StoreModel>.Instance.GetRefreshCost (labelType).ToString ();				
				break;
			case STC.GUILD_STORE:
				ItemModel starEquipStone = BagModel.Instance.GetItem ((int)Items.STAR_STONE, ItemType.Misc);
				PriceNumText.text = starEquipStone.Amount.ToString ();
				PriceSilverIcon.gameObject.SetActive (true);

				// The star stone icon uses a fixed sprite name rather than the item's IconFile.
				PriceSilverIcon.sprite = Resources.Load<Sprite> (Const.CharacterItemSprite + "item_11");
				UpdateRemainTime (labelType);
				RefreshPriceText.text = SingletonBase<StoreModel>.Instance.GetRefreshCost (labelType).ToString ();;
				break;
			default:
				// An unhandled tab logs an error and leaves every bottom part switched on.
				Debug.LogError ("没有处理的枚举类型！");
				break;
			}
		}

		void UpdateRemainTime (STC labelType)
		{
			SingletonBase<StoreModel>.Instance.GetRefreshLeftTime (delegate(int remainTime) {

				// Stops the previous countdown first, so at most one timer writes RemainTimeText.
				if (coroutine != null) {
					StopCoroutine (coroutine);
				}

				coroutine = TimeUtility.Countdown (remainTime, RemainTimeText, string.Empty,
					delegate() {
						// When the countdown reaches zero, a free refresh is requested. Success
						// redraws the tab, which restarts the countdown for non-equipment tabs;
						// failure shows the returned tip.
						SingletonBase<StoreModel>.Instance.FreeRefreshStore (delegate(bool isSuccess, string tips) {
							if (isSuccess) {
								UpdateView ();
							} else {
								TipsUtility.WarningTips (tips);
							}
						});
					}, null);
				StartCoroutine (coroutine);
			});
		}
		#endregion 
		public void ChangeShowType (int showType)
		{
			// The tab sound plays before the unlock check, so a refused equipment tab still makes
			// a sound.
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonTab);
			string msg; 
			if (showType == (int)STC.EQUIP_STORE) {
				// A locked equipment tab shows the reason and keeps the current tab unchanged.
				if (!SingletonBase<UnlockManager>.Instance.IsUnlock (Px.UnlockFuntionType.EquipStarUpLable,out msg)) {
					TipsUtility.WarningTips (msg);
					return;
				}
			}
			
			currentShowType = (STC)showType;
			_setLabelView ((STC)showType);			
			UpdateView ();
		}

		public void OnClickStoreItem (StoreItemView Item)
		{
			// Every item opens the no-misc purchase window under purchaseParent at local origin,
			// with BuyBtnCallBack as its confirm handler.
			purchaseWindow = Utils.AddChild (purchaseParent.gameObject, PurchaseNoMiscWindow);
			purchaseWindow.transform.SetParent (purchaseParent, false);
			purchaseWindow.transform.localPosition = Vector3.zero;
			purchaseWindow.GetComponent<StorePurchaseNoMiscWindow> ().
							InitView (Item.myStoreItemData, BuyBtnCallBack);	
		}

		void BuyBtnCallBack (UnityAction buyComplateCallBack, StoreItemData itemData)		
		{
			// Equipment store purchases go through BuyEquipStoreItem and read the response status.
			// Other tabs use BuyItem with the current tab and the item's slot index.
			if (CurrentShowType == STC.EQUIP_STORE) {
				SingletonBase<StoreModel>.Instance.BuyEquipStoreItem (itemData.IndexOfStore, 
					delegate(ResponseInfo respons) {
						BuyCallBack (buyComplateCallBack, respons.Status == RequestStatus.SUCCESS, respons.Msg);
					});
			} else {
				SingletonBase<StoreModel>.Instance.BuyItem (CurrentShowType, itemData.IndexOfStore,
					delegate(bool result, string tips) { 
						BuyCallBack (buyComplateCallBack, result, tips);
					});
			}
		}

		void BuyCallBack (UnityAction buyComplateCallBack, bool isSuccess, string tips)
		{
			// On success, the top bar currency and this view redraw before the completion closes
			// the purchase window and the success tip appears.
			if (isSuccess) {
				Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold ();
				UpdateView ();
				buyComplateCallBack.SafeInvoke ();
				TipsUtility.WarningTips (TxtConst.Instance.StorePurchaseSuccessTip);
			} else {
				TipsUtility.WarningTips (tips);
			}
		}

		void OnRefreshButtonClick ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			// Uses the same limit test as RefreshButtonDisable, so a greyed button shows a tip
			// instead of refreshing.
			if (SingletonBase<StoreModel>.Instance.RefreshTimes [(int)currentShowType] > SingletonBase<StoreModel>.Instance.RefreshMaxTimes) {
				TipsUtility.WarningTips (TxtConst.Instance.StoreRefreshClickTip);
				return;
			}


			// On success, the top bar currency and this view redraw; on failure, the returned tip
			// is shown.
			SingletonBase<StoreModel>.Instance.PaidRefreshStore (currentShowType,
				delegate(bool isSuccess, string tips) {
					if (isSuccess) {
						Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold ();
						UpdateView ();
					} else {
						TipsUtility.WarningTips (tips);
					}
				});
		}

		void OnCloseButtonClick ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			Singleton<SoundManager>.Instance.Play ("Sound/UI/store_close");
			Singleton<GeneralView>.Instance.CloseCurrentNodeView ();
		}

		public override void OnClose (UnityEngine.Events.UnityAction callback)
		{
			Transform tmp = ItemDetailList.transform;
			int chilidren = tmp.childCount;
			Debug.Log(chilidren);
			// Returns every item under the list to the pool, last child first, then clears
			// StoreItemList before the closing animation.
			for (int i = chilidren - 1; i >= 0; i--) {
				Debug.Log(tmp.GetChild(i).name);
				PoolController.Despawn (tmp.GetChild (i));
			}
			StoreItemList.Clear ();

			AnimationUtility.AnimaBGfdFGdecraece (foreGround.gameObject, backGround, callback);
		}

		public override void OnResume (UnityAction callback)
		{
			// Redraws the current tab before invoking the callback, so changes made while another
			// view was on top show on return.
			UpdateView ();
			callback.Invoke ();
		}
    }
}
