/*
 * One row of the gift bag list, plus static text helpers the buy dialog also uses. InitView fills
 * name, icon and recommend flag and shows a placeholder price until the root view calls ShowPrice;
 * UpdateView toggles sold-out, lock and unlock states. Clicking opens the buy dialog, whose close
 * callback redraws this row.
 */
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class GiftBagItemView : MonoBehaviour
	{
		public Text _nameTxt;
		public Text _infoTxt;
		public Text _lockinfoTxt;
		public Text _priceTxt;
		public Image _iconImg;
		public Button _myBtn;
		public GameObject _lockNode;
		public GameObject _unlockNode;
		public GameObject _recommendObj;
		public GameObject _soldoutObj;
		private PayGiftData _giftStoreData;
		private PurchaseInfo _purchaseInfo;

		private void Start()
		{
			_myBtn.onClick.AddListener(MyBtn_Click);
		}

		public void InitView(PayGiftData payTemplate)
		{
			_giftStoreData = payTemplate;
			// Placeholder until ShowPrice supplies the store price after the root view's price
			// pull.
			_priceTxt.text = "loading";
			_nameTxt.text = _giftStoreData.Name;
			_iconImg.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", "GiftBag/Icon/", _giftStoreData.Icon));
			_recommendObj.SetActive(_giftStoreData.IsRecommend);
			UpdateView();
		}

		private void UpdateView()
		{
			_soldoutObj.SetActive(_giftStoreData.IsSellOut);

			// 解锁时间
			if (_giftStoreData.LockTime > 0)
			{
				LockInfoTxt(_lockinfoTxt, _giftStoreData);
				_lockNode.SetActive(true);
				_unlockNode.SetActive(false);
			}
			else
			{
				_lockNode.SetActive(false);
				_unlockNode.SetActive(true);
				SetInfoTxt(_infoTxt, _giftStoreData);

			}
		}
		public static void LockInfoTxt(Text textCom, PayGiftData giftStoreData)
		{
			// LockTime is in seconds: whole days when at least one day remains, otherwise hours
			// with a floor of 1, so 20 minutes reads as 1 hour.
			TimeSpan ts = TimeSpan.FromSeconds(giftStoreData.LockTime);
			if (ts.Days > 0)
			{
				textCom.text = string.Format(TxtConst.Instance.GiftBagItemUnLockTimeDaysTips, ts.Days);
			}
			else
			{
				
				textCom.text = string.Format(TxtConst.Instance.GiftBagItemUnLockTimeHoursTips, Mathf.Max(1, ts.Hours));
			}
		}
		// 设置 限购信息面板
		public static void SetInfoTxt(Text textCom, PayGiftData giftStoreData)
		{
			// 显示hiints
			textCom.gameObject.SetActive(true);
			// A remaining sale time takes precedence over the purchase-count line.
			if (giftStoreData.LimitLastTime > 0)
			{
				SetLimitTimeInfoTxt(textCom, giftStoreData);
			}
			else
			{
				SetLimitDateInfoTxt(textCom, giftStoreData);
			}
		}

		public static void SetLimitTimeInfoTxt(Text textCom, PayGiftData giftStoreData)
		{
			TimeSpan ts = TimeSpan.FromSeconds(giftStoreData.LimitLastTime);
			if (ts.Days > 0)
			{
				textCom.text = string.Format("{0}{1}{2}",
				TxtConst.Instance.GiftBagLimitTimeLabel,
				ts.Days,
				TxtConst.Instance.GiftBagDialogExpiryDateLabelDays);
			}
			else
			{
				textCom.text = string.Format("{0}{1}{2}",
				TxtConst.Instance.GiftBagLimitTimeLabel,
				Mathf.Max(1, ts.Hours),
				TxtConst.Instance.GiftBagDialogExpiryDateLabelHours);
			}
		}

		public static void SetLimitDateInfoTxt(Text textCom, PayGiftData giftStoreData)
		{
			switch (giftStoreData.GiftTye)
			{
				case GiftTypes.NO_LIMIT_GIFT:
					// Unlimited gifts have no count to show, so the text is hidden.
					textCom.gameObject.SetActive(false);
					break;
				case GiftTypes.DAILY_LIMIT_GIFT:
					textCom.text = string.Format("{0}（{1}/{2}）", TxtConst.Instance.GiftBagItemTypeDAILY_LIMIT_GIFT, giftStoreData.BoughtTimes, giftStoreData.LimitBoughtMaxTimes);
					break;
				case GiftTypes.MONTH_CARD_LIKE_GIFT:
				case GiftTypes.MONTH_CARD_GIFT:
					// Month-card types put the day count, such as 30, before the label and the
					// bought/max count.
					textCom.text = string.Format("{0}{1}（{2}/{3}）", giftStoreData.LimitBoughtDay, TxtConst.Instance.GiftBagItemTypeMONTH_CARD_LIKE_GIFT, giftStoreData.BoughtTimes, giftStoreData.LimitBoughtMaxTimes);
					break;
				default:
					// Other types leave the text as it was.
					Debug.Log(new object[] { "未经处理的类型" });
					break;
			}
		}

		public void ShowPrice(PurchaseInfo purchaseInfo)
		{
			_purchaseInfo = purchaseInfo;
			// Kept so a later click passes this price info to the dialog.
			_priceTxt.text = string.Format(purchaseInfo.LocalizedPrice);
		}

		private void MyBtn_Click()
		{
			// _purchaseInfo is still null if prices have not arrived; the dialog then keeps its
			// placeholder and refuses to buy.
			GiftBagBuyDialogView.Create(GiftBagRootView.Instance.transform, _giftStoreData, _purchaseInfo, () =>
			{
				UpdateView();
			});
		}
	}
}
