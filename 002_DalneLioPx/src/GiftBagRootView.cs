/*
 * Gift bag panel that lists every gift from the gift store model and attaches store prices. OnOpen
 * creates one row per gift, requests price info and plays the open animation; OnPullDataComplete
 * matches each price to its row by SKU. Rows and itemViewList are built in the same order as
 * model.Gifts, so index i refers to the same gift in both. Closing destroys the rows so the next
 * open rebuilds them.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class GiftBagRootView : NodeView
	{
		[SerializeField]
		private GameObject foreGround;
		[SerializeField]
		private CanvasGroup backGround;
		[SerializeField]
		private GameObject _itemPrefab;
		[SerializeField]
		private GameObject _NetWaitObj;
		[SerializeField]
		private Button _closeButton;
		[SerializeField]
		private Transform _itemParent;
		private GiftStoreModel model;
		private List<GiftBagItemView> itemViewList = new List<GiftBagItemView>();
		public static GiftBagRootView Instance;
		public Image _rightBg;


		private void Start()
		{

			_rightBg.sprite = Resources.Load<Sprite>("characer_bommon");
			// Gift rows and the buy dialog parent their new panels under this Instance.
			Instance = this;

			_closeButton.onClick.AddListener(CloseButton_Click);
		}

		private void CloseButton_Click()
		{
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
			// Destroy takes effect at frame end, so child indices stay valid while the loop runs.
			for (int i = 0; i < _itemParent.childCount; i++)
			{
				Destroy(_itemParent.GetChild(i).gameObject);
			}
			// Cleared together with the rows so the list built by the next OnOpen matches
			// model.Gifts again.
			itemViewList.Clear();
		}

		/// <summary>
		/// Rows are created before the price pull starts, so its callback finds them in
		/// itemViewList.
		/// </summary>
		public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
		{
			model = SingletonBase<GiftStoreModel>.Instance;

			// 打开
			SingletonBase<GlobalMessage>.Instance.EnterGiftBagEvent.Invoke();

			// 开始添加 条目
			AddChargeItems();

			// 拉 价格数据
			SingletonBase<PayModel>.Instance.PullPurchaseInfo(OnPullDataComplete);

			//打开界面
			AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
		}

		private void AddChargeItems()
		{
			for (int i = 0; i < model.Gifts.Count; i++)
			{
				GameObject go = Utils.AddChild(_itemParent.gameObject, _itemPrefab);
				GiftBagItemView itemView = go.GetComponent<GiftBagItemView>();
				itemView.InitView(model.Gifts[i]);

				itemViewList.Add(itemView);
			}
		}

		private void OnPullDataComplete(List<PurchaseInfo> templates)
		{
			// A count mismatch is only logged; prices are still matched by SKU for every gift
			// row.
			if (templates.Count != itemViewList.Count)
			{
				UnityEngine.Debug.LogError("出现数据不一致问题了！！！！！");
			}
			for (int i = 0; i < itemViewList.Count; i++)
			{
				// 绑定一样的 礼包数据

				var find = templates.Find(item => { return item.Id == model.Gifts[i].SKU; });
				if (find != null)
				{
					itemViewList[i].ShowPrice(find);
				}
				else
				{
					Debug.LogError(new object[] { "没有找到 对应的 价格数据 sku id=" + model.Gifts[i].SKU });
				}
			}
		}


		public override void OnClose(UnityEngine.Events.UnityAction callback)
		{
			//关闭界面
			AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
		}


		/// <summary>
		/// Only hides the network wait indicator; rows and prices are left as they are.
		/// </summary>
		public override void OnReconnected()
		{
			// 断线重连
			_NetWaitObj.SetActive(false);
		}
	}
}
