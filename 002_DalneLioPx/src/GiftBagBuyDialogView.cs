/*
 * Detail dialog for one gift bag, opened from a gift row. Create instantiates the prefab and hands
 * it the gift data, store price info and a refresh callback; UpdateView then fills icon, name,
 * limit and expiry text, price and button states from that data. Buying passes lock, sold-out and
 * missing-price checks before going to either a payment selection panel or the gift store
 * purchase, and both report to OnChargeResult, which redraws the dialog on success. Closing calls
 * the refresh callback and destroys the dialog.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GiftBagBuyDialogView : MonoBehaviour
    {
        public Image _icon;
        public Text _nameText;
        public Text _infoText;
        public Text _limitTimesText;
        public Text _expiryDateText;
        public Button _closeBtn;
        public Button _buyBtn;
        public Button _soldOutBtn;
        public GameObject _itemPrefab;
        public Transform _itemParent;

        private PayGiftData _payGiftData;
        private PurchaseInfo _purchaseInfo;
        private UnityEngine.Events.UnityAction _NotifyRefreshAction;
        private string _orderIdForTD;

        private void Start()
        {
            // The sold-out button shares the buy handler so tapping it shows the sold-out tip
            // instead of doing nothing.
            _soldOutBtn.onClick.AddListener(BuyBtn_Click);
            _buyBtn.onClick.AddListener(BuyBtn_Click);
            _closeBtn.onClick.AddListener(CloseBtn_Click);
        }

        private void Awake()
        {
            // Awake runs during Instantiate in Create, before InitView, so this placeholder stays
            // only when no price info was passed.
            _buyBtn.GetComponentInChildren<Text>().text = "loading";
        }

        public static void Create(
                                Transform parent, 
                                PayGiftData payTemplate, 
                                PurchaseInfo purchaseInfo, 
                                UnityEngine.Events.UnityAction notifyRefreshAction)
        {
            GameObject obj = Resources.Load<GameObject>("GiftBag/GiftBagBuyDialog");
            GameObject go = GameObject.Instantiate(obj);
            // Passing false keeps the prefab's local layout relative to the new parent instead of
            // preserving its world position.
            go.transform.SetParent(parent, false);
            go.GetComponent<GiftBagBuyDialogView>().InitView(payTemplate, purchaseInfo, notifyRefreshAction);
        }

        private void InitView(
                            PayGiftData payTemplate, 
                            PurchaseInfo googleProductTemplate,
                            UnityEngine.Events.UnityAction notifyRefreshAction)
        {
            _payGiftData = payTemplate;
            _purchaseInfo = googleProductTemplate;
            _NotifyRefreshAction = notifyRefreshAction;
            // Reward rows are added once here; UpdateView can run again after a purchase without
            // duplicating them.
            AddChargeItems();
            UpdateView();
        }

        private void UpdateView()
        {
            _icon.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", "GiftBag/Icon/", _payGiftData.Icon));
            _nameText.text = _payGiftData.Name;
           
           
            // Re-enabled on each update because SetLimitDateInfoTxt hides it for unlimited gifts.
            _limitTimesText.gameObject.SetActive(true);
            GiftBagItemView.SetLimitDateInfoTxt(_limitTimesText, _payGiftData);
            _infoText.text = TxtConst.Instance.GiftBagDialogTips;


            _expiryDateText.gameObject.SetActive(true);
            // Expiry line priority: lock time first, then month-card remaining use time, then
            // remaining sale time, otherwise hidden.
            if (_payGiftData.LockTime > 0)
            {
                GiftBagItemView.LockInfoTxt(_expiryDateText, _payGiftData);
            }
            else if (_payGiftData.GiftTye == GiftTypes.MONTH_CARD_GIFT)
            {
                if (_payGiftData.UseLastTime > 0)
                {
                    // Example: 90000 seconds is 1 day 1 hour and shows 1 day; 1800 seconds has 0
                    // days and 0 hours and shows 1 hour through Mathf.Max.
                    TimeSpan ts = TimeSpan.FromSeconds(_payGiftData.UseLastTime);
                    if (ts.Days > 0)
                    {
                        _expiryDateText.text = string.Format("{0}{1}{2}",
                        TxtConst.Instance.GiftBagDialogExpiryDateLabel,
                        ts.Days,
                        TxtConst.Instance.GiftBagDialogExpiryDateLabelDays);
                    }
                    else
                    {
                        _expiryDateText.text = string.Format("{0}{1}{2}",
                        TxtConst.Instance.GiftBagDialogExpiryDateLabel,
                        Mathf.Max(1, ts.Hours),
                        TxtConst.Instance.GiftBagDialogExpiryDateLabelHours);
                    }

                }
                else
                {
                    _expiryDateText.gameObject.SetActive(false);
                }
            }
            else
            if(_payGiftData.LimitLastTime > 0)
            {
                // 显示剩余购买时间
                GiftBagItemView.SetLimitTimeInfoTxt(_expiryDateText, _payGiftData);           
            }            
            else
            {
                _expiryDateText.gameObject.SetActive(false);
            }

            // 购买价格
            if (_purchaseInfo != null)
            {
                _buyBtn.GetComponentInChildren<Text>().text = _purchaseInfo.LocalizedPrice;
            }
            
            // 按钮状态
            _buyBtn.gameObject.SetActive(!_payGiftData.IsSellOut);
            _soldOutBtn.gameObject.SetActive(_payGiftData.IsSellOut);

            // Locked gifts keep the buy button visible but grayed, and BuyBtn_Click still rejects
            // them.
            if (_payGiftData.LockTime > 0)
            {
                _buyBtn.gameObject.SetChildUIToGrayColor();
            }
            else
            {
                _buyBtn.gameObject.SetChildUIToNormalColor();
            }
        }

        private void AddChargeItems()
        {
            for (int i = 0; i < _payGiftData.Rewards.Count; i++)
            {
                GameObject go = Utils.AddChild(_itemParent.gameObject, _itemPrefab);
                GiftBagBuyDialogContainItemView itemView = go.GetComponent<GiftBagBuyDialogContainItemView>();
                itemView.InitView(_payGiftData.Rewards[i]);
            }
        }

        private void OnChargeResult(ResponseInfo resInfo)
        {
            // _purchaseInfo is non-null here, since BuyBtn_Click returns before starting any
            // purchase when it is null.
            string sku = _purchaseInfo.Id;
            Debug.Log(new object[] { "==>> mysku is!!" + sku + "Geted sku is" + sku });
            // Closed on both outcomes; it is shown only on the direct purchase path in
            // BuyBtn_Click.
            GlobalLoadingDelayPannel.Instance.Close();

            if (resInfo.Status == RequestStatus.SUCCESS)
            {
                // Redraws from the same _payGiftData object, so the view reflects whatever that
                // object holds now.
                UpdateView();
            }
            else
            {
                TipsUtility.WarningTips(resInfo.Msg);
                Debug.LogWarning(new object[] { "==>> Product Purchase Failed", resInfo.Msg });
            }
        }

        private void CloseBtn_Click()
        {
            // Lets the row that opened this dialog redraw itself before the dialog is destroyed.
            _NotifyRefreshAction();
            Destroy(gameObject);
        }

        private void BuyBtn_Click()
        {
            // 有锁定时间
            if (_payGiftData.LockTime > 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GiftBagDialogLockTips);
                return;
            }



            // 礼包 已售罄
            if (_payGiftData.IsSellOut)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GiftBagDialogIsSellOutTips);
                return;
            }

            // 播放点击音效
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_purchaseInfo == null) //还没拉取到价格
            {
                //停止购买
                TipsUtility.WarningTips(TxtConst.Instance.ChargeProductDataLoadingStr);
                return;
            }


            // This path hands the SKU and its mapped product id to a payment selection panel under
            // the gift root view, which reports back through OnChargeResult.
            if (SingletonBase<PayModel>.Instance.IsOpenOtherPayMethond)
            {
                GameObject prefabChoosePay = GameObject.Instantiate(Resources.Load<GameObject>(@"Bluepay/BluePaySelectPanel"));

                prefabChoosePay.transform.SetParent(GiftBagRootView.Instance.transform);                
                prefabChoosePay.GetComponent<BluePaySelectPanelView>().Init(
                    TemplateCenter.Instance.SKU2ProductId(_payGiftData.SKU),
                    _payGiftData.SKU, OnChargeResult);
            }
            else
            {
                Debug.Log(new object[] { "==>> Start buy item SKU: " + _payGiftData.SKU });                
                // The loading overlay stays up until OnChargeResult closes it.
                GlobalLoadingDelayPannel.Instance.Show(SingletonBase<PayModel>.Instance.PayTips);
                // 开始支付
                SingletonBase<GiftStoreModel>.Instance.BuyGift(_payGiftData.SKU, OnChargeResult);
            }
        }
    }
}
