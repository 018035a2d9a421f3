/*
 * Quantity purchase window for misc items with a diamond price. It opens from either a GoodsData
 * entry or a StoreItemView, and isStore records which, so confirm calls BuyGoods or BuyItems to
 * match. Min, max, add and subtract change purchaseNum and turn the cost red when it exceeds the
 * player's diamonds. isLock is set in Awake and cleared only when the enter animation completes,
 * so close clicks do nothing before that.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using UnityEngine.Events;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StorePurchaseMiscWindow : MonoBehaviour
    {

        [SerializeField]
        private Image maskImage;
        [SerializeField]
        private Transform foreground;

        [SerializeField]
        private Image miscImage;
        [SerializeField]
        private Text miscNameText;
        [SerializeField]
        private Text infoText;

        [SerializeField]
        private Text costValue;
        [SerializeField]
        private Image costDiamondImage;
        [SerializeField]
        private Image costGoldImage;
        [SerializeField]
        private Image costSilverImage;
        [SerializeField]
        private Image costCoinImage;

        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button ConfirmButton;

        [SerializeField]
        private Button minButton;
        [SerializeField]
        private Button maxButton;
        [SerializeField]
        private Button addButton;
        [SerializeField]
        private Button subtractButton;
        [SerializeField]
        private Text numText;

        private StoreItemData myStoreItemData;
        private GoodsData myGoodsData;

        private UnityAction SuccessCallBack;


        /// <summary>
        /// Target alpha of the background mask fade in EnterAnimation.
        /// </summary>
        private float bgFade = 0.671875f;

        /// <summary>
        /// Starts at 1 and neither init method resets it, so a window is set up for a single
        /// purchase session.
        /// </summary>
        private int purchaseNum = 1;
        /// <summary>
        /// Upper bound applied only by the Max button; Add has no cap.
        /// </summary>
        private int purchaseNumMax = 1000;

        private Boolean isLock;//因为黑洞影响，动画没完成不响应按钮操作
        private Boolean isStore;

        void Awake()
        {
            isLock = true;
        }

        void Start()
        {
            ButtonsAddListener();

        }

        void ButtonsAddListener()
        {

            closeButton.onClick.AddListener(OnClickCloseButton);
            ConfirmButton.onClick.AddListener(OnClickConfirmButton);

            minButton.onClick.AddListener(OnClickMinButton);
            maxButton.onClick.AddListener(OnClickMaxButton);
            addButton.onClick.AddListener(OnClickAddButton);
            subtractButton.onClick.AddListener(OnClickSubtractButton);
        }

        /// <summary>
        /// Goods path: goodsData.Item must be a MiscModel, and its id must be in both
        /// MiscTemplateDic and ExpItemTemplateDic, since both are indexed directly.
        /// </summary>
        public void InitWindowByStoreItemData(GoodsData goodsData, UnityAction sUnityActionuccessCallBack)
        {
            isStore = false;

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);


            myGoodsData = goodsData; ;
            myStoreItemData = goodsData.ToStoreItemData();
            SuccessCallBack = sUnityActionuccessCallBack;
            DalneLio.Px.Item.MiscModel misc = goodsData.Item as DalneLio.Px.Item.MiscModel;

            // Only the diamond cost icon is shown; the other currency images are hidden in both
            // init paths.
            costDiamondImage.gameObject.SetActive(true);
            costGoldImage.gameObject.SetActive(false);
            costSilverImage.gameObject.SetActive(false);
            costCoinImage.gameObject.SetActive(false);

            numText.text = purchaseNum.ToString();
            miscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + SingletonBase<BagModel>.Instance.MiscTemplateDic[goodsData.Item.Id].IconFile);
            infoText.text = string.Format(TxtConst.Instance.Exp,
                SingletonBase<TemplateCenter>.Instance.ExpItemTemplateDic[misc.Id].Exp
                );
            // Starts at the single-unit diamond cost; quantity buttons later rewrite it with the
            // multiplied, colored total.
            costValue.text = goodsData.CostDiamond.ToString();
            miscNameText.text = myStoreItemData.Item.Name;
            EnterAnimation();
        }

        /// <summary>
        /// Store path: all text and the icon come from the clicked view's StoreItemData, and the
        /// Misc template lookup needs its item id present.
        /// </summary>
        public void InitView(StoreItemView Item)
        {

            isStore = true;

            myStoreItemData = Item.myStoreItemData;

            costDiamondImage.gameObject.SetActive(true);
            costGoldImage.gameObject.SetActive(false);
            costSilverImage.gameObject.SetActive(false);
            costCoinImage.gameObject.SetActive(false);

            numText.text = purchaseNum.ToString();
            miscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + SingletonBase<BagModel>.Instance.MiscTemplateDic[Item.myStoreItemData.Item.Id].IconFile);
            infoText.text = Item.myStoreItemData.Item.Info;

            costValue.text = Item.myStoreItemData.Price.Amount.ToString();
            miscNameText.text = Item.myStoreItemData.Item.Name;

            EnterAnimation();
        }

        /// <summary>
        /// The sounds play on every click, but the window is destroyed only once the enter
        /// animation has unlocked it.
        /// </summary>
        void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);

            if (!isLock)
            {
                Destroy(gameObject);
            }

        }

        void OnClickConfirmButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The analytics event fires before the quantity check, so a zero quantity still
            // records a start.
            GameAnalytics.Instance().OnStartPurchaseItem(myStoreItemData.Item.Name);

            // Subtract can lower the quantity to 0, and this check stops that from being sent.
            if (purchaseNum <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.StoreBuypNumis0);
                return;
            }

            if (isStore)
            {
                //购买
                SingletonBase<StoreModel>.Instance.BuyItems(purchaseNum, (Stores)myStoreItemData.StoreIndex, myStoreItemData.IndexOfStore, (isSuccess, tips) =>
                {
                    if (isSuccess)
                    {
                        // On success the top bar, the root store view (if present) and the
                        // caller's callback are refreshed, in that order, before the window
                        // closes.
                        Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();

                        if (StoreRootView.Instance != null)
                        {
                            StoreRootView.Instance.UpdateView();
                        }

                        SuccessCallBack.SafeInvoke();

                        OnClickCloseButton();
                    }
                    else
                    {
                        TipsUtility.WarningTips(tips);
                    }
                });
            }
            else
            {
                //购买
                SingletonBase<StoreModel>.Instance.BuyGoods(myGoodsData, purchaseNum, (isSuccess, tips) =>
                {
                    if (isSuccess)
                    {
                        Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();

                        if (StoreRootView.Instance != null)
                        {
                            StoreRootView.Instance.UpdateView();
                        }

                        SuccessCallBack.SafeInvoke();

                        OnClickCloseButton();
                    }
                    else
                    {
                        TipsUtility.WarningTips(tips);
                    }
                });
            }

        }




        /// <summary>
        /// The affordable count is used only to decide whether to warn; purchaseNum ends at 1
        /// either way. Example: 50 diamonds at price 100 gives 0, so the warning shows.
        /// </summary>
        void OnClickMinButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            purchaseNum = ((int)SingletonBase<PlayerModel>.Instance.DiamondNum) / myStoreItemData.Price.Amount;
            if (purchaseNum < 1)
            {
                purchaseNum = 1;
                TipsUtility.WarningTips(TxtConst.Instance.StoreDiamondNotEnouth);
            }
            else
            {
                purchaseNum = 1;
            }
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * myStoreItemData.Price.Amount);
        }

        /// <summary>
        /// Integer division gives the affordable count, capped at purchaseNumMax. Example: 2500
        /// diamonds at price 2 gives 1250, capped to 1000; 50 at price 100 gives 0, set to 1 with a
        /// warning.
        /// </summary>
        void OnClickMaxButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            purchaseNum = ((int)SingletonBase<PlayerModel>.Instance.DiamondNum) / myStoreItemData.Price.Amount;

            if (purchaseNum > purchaseNumMax)
            {
                purchaseNum = purchaseNumMax;
            }

            if (purchaseNum <= 0)
            {
                purchaseNum = 1;
                TipsUtility.WarningTips(TxtConst.Instance.StoreDiamondNotEnouth);
            }
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * myStoreItemData.Price.Amount);
        }

        void OnClickAddButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // Increments with no upper bound; the red cost color is the only sign the player can't
            // afford it.
            numText.text = (++purchaseNum).ToString();
            var tmp = purchaseNum * myStoreItemData.Price.Amount;
            CostValueAndColor(tmp);
        }

        /// <summary>
        /// Wraps the total in a rich-text color tag, red when over the diamond balance. Example: 3
        /// at 100 is 300 against 250 diamonds, so it shows red.
        /// </summary>
        private void CostValueAndColor(float currentCost)
        {
            string color = "white";

            if (currentCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                color = "red";
            }

            costValue.text = string.Format("<color={0}>{1}</color>", color, currentCost);
        }

        void OnClickSubtractButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // Floors the quantity at 0: from 0 the decrement gives -1, which is undone.
            if (--purchaseNum < 0)
            {
                ++purchaseNum;
            }
            numText.text = purchaseNum.ToString();
            var tmp = purchaseNum * myStoreItemData.Price.Amount;

            CostValueAndColor(tmp);
        }

        /// <summary>
        /// Fades the mask from alpha 0 to bgFade and scales the foreground from 0 up to 1 over
        /// 0.1s, using From(). The completion callback is the only place that clears isLock.
        /// </summary>
        void EnterAnimation()
        {
            maskImage.color = new Color(255f, 255f, 255f, 0f);
            maskImage.DOFade(bgFade, 0.1f);

            foreground.gameObject.SetActive(true);
            foreground.localScale = Vector3.one;
            foreground.DOScale(0f, 0.1f).From().SetEase(Ease.Linear).OnComplete(() =>
            {

                isLock = false;
            });
        }


        void QuitAniamtion(UnityAction callBack)
        {
            maskImage.DOFade(0f, 0.1f).From();

            foreground.DOScale(0, 0.1f).From().SetEase(Ease.Linear).OnComplete(() =>
            {
                Destroy(gameObject);
            });
        }
    }

}
