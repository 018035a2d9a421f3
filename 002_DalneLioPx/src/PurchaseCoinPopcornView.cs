/*
 * Purchase dialog for buying coins or popcorn. InitView records the buy type and refreshes.
 * UpdateView restores every element, then lets ShowPopcorn or ShowCoin hide what the current
 * purchase count rules out. The single-buy button routes by the stored type to BuyPopcorn or
 * BuyGold, and the coin-only multi-buy button requests ten at once. Each handler checks the limit,
 * calls the model, and on success plays the success tip and redraws from the model. Closing only
 * deactivates the object, so the same instance is reopened through InitView.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using DalneLio;
using I2.Loc;
using DalneLio.Px;
using DalneLio.Px.Home;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ PurchaseCoinPopcornView ")]
    public class PurchaseCoinPopcornView : MonoBehaviour
    {
        public enum BuyType
        {
            Coin,
            Popcorn
            }
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private Text purchaseTimesText;
        [SerializeField]
        private Text costNumText;
        [SerializeField]
        private Text itemNumText;
        [SerializeField]
        private Button OnceBuyButton;
        [SerializeField]
        private Button MultiBuyButton;
        [SerializeField]
        private Button CloseButton;
        [SerializeField]
        private Text OnceBuyButtonText;
        [SerializeField]
        private Text MultiBuyButtonText;
        [SerializeField]
        private GameObject itemPopcornIcon;
        [SerializeField]
        private GameObject itemCoinIcon;
        [SerializeField]
        private PurchaseCoinPopcornSuccessTips SuccessTipsView;
        [SerializeField]
        private GameObject timesLimitTips;
        [SerializeField]
        private GameObject ItemBG;
        /// <summary>
        /// Only InitView sets this; the purchase handlers and every refresh read it.
        /// </summary>
        private BuyType currentBuyType;
        private UnityAction<bool> buySuccessCallBack;
        private void Awake()
        {
            OnceBuyButton.onClick.AddListener(PurchaseHandle);
            MultiBuyButton.onClick.AddListener(MultiPurchaseHandle);
            CloseButton.onClick.AddListener(CloseButtonClick);
            // Hidden at start; the tip activates itself in its own InitView.
            SuccessTipsView.gameObject.SetActive(false);
        }
        /// <summary>
        /// 使所有元素恢复激活
        /// </summary>
        private void EnableAllElement()
        {
            // ShowPopcorn and ShowCoin change the button text and hide elements depending on the
            // count, so every refresh first restores these defaults. Without this, a view that
            // once hit the limit would keep that layout after switching type or after counts
            // change.
            OnceBuyButtonText.text = ScriptLocalization.Get("View-Common/PurchaseBtnText");
            timesLimitTips.SetActive(true);
            MultiBuyButton.gameObject.SetActive(true);
            itemNumText.enabled = true;
            ItemBG.SetActive(true);
        }
        public void InitView(BuyType buyType, UnityAction<bool> BuySuccessCallBack = null)
        {
            currentBuyType = buyType;
            buySuccessCallBack = BuySuccessCallBack;
            UpdateView(buyType);
        }
        private void UpdateView(BuyType buyType)
        {
            EnableAllElement();
            gameObject.SetActive(true);
            switch (buyType)
            {
                case BuyType.Popcorn:
                    ShowPopcorn();
                    break;
                case BuyType.Coin:
                    ShowCoin();
                    break;
            }
            // Only coin purchases offer the multi-buy button; the icon pair mirrors the buy type.
            MultiBuyButton.gameObject.SetActive(buyType == BuyType.Coin);
            itemPopcornIcon.SetActive(buyType == BuyType.Popcorn);
            itemCoinIcon.SetActive(buyType == BuyType.Coin);
        }
        /// <summary>
        /// 显示 爆米花 相关信息
        /// </summary>
        private void ShowPopcorn()
        {
            titleText.text = ScriptLocalization.Get("View-Home/PurchasePopcornTitle");
            var popcornModel= PopcornModel.Instance;
            purchaseTimesText.text = string.Format("{0}/{1}", popcornModel.BuyPopcornTimes, popcornModel.BuyPopcornMaxTimes);
            // At or above the maximum, the price row is hidden and the button reads Confirm, which
            // closes the dialog in BuyPopcorn. The limit tip stays visible from EnableAllElement.
            // For example, 5/5 shows Confirm, while 4/5 shows cost and amount.
            if(popcornModel.BuyPopcornTimes>=popcornModel.BuyPopcornMaxTimes)
            {
                ItemBG.SetActive(false);
                OnceBuyButtonText.text = ScriptLocalization.Get("View-Common/Confirm");
            }
            else
            {
                timesLimitTips.SetActive(false);
                costNumText.text = popcornModel.BuyCost.ToString();
                // The popcorn amount shown is a fixed 120, the same value BuyPopcorn passes to the
                // success tip.
                itemNumText.text = 120.ToString();
            }
        }
        private void ShowCoin()
        {
            titleText.text = ScriptLocalization.Get("View-Home/PurchaseCoinTitle");
            purchaseTimesText.text = string.Format("{0}/{1}", PlayerModel.Instance.BuyGoldTimes, PlayerModel.Instance.BuyGoldMaxTimes);
            if(PlayerModel.Instance.BuyGoldTimes>=PlayerModel.Instance.BuyGoldMaxTimes)
            {
                ItemBG.SetActive(false);
                OnceBuyButtonText.text = ScriptLocalization.Get("View-Common/Confirm");
            }
            else
            {
                timesLimitTips.SetActive(false);
                costNumText.text = PlayerModel.Instance.BuyGoldCost.ToString();
                itemNumText.text = PlayerModel.Instance.BuyGoldNum.ToString();
            }                                    
            // The multi-buy label is filled with 10, the same count MultiPurchaseHandle requests.
            MultiBuyButtonText.text = string.Format(TxtConst.Instance.PurchaseMultiBuyButtonText, 10);
        }
        private void MultiPurchaseHandle()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            // At the limit the click just closes the dialog and sends no request.
            if(PlayerModel.Instance.BuyGoldTimes>=PlayerModel.Instance.BuyGoldMaxTimes)
            {
                CloseButtonClick();
                return;
            }
            PlayerModel.Instance.BuyGold(10, (isSuccess,times,totalCost,tips) => {
                if(isSuccess)
                {
                    // The tip shows the total cost reported by the model and BuyGoldNum multiplied
                    // by the count bought; for example, times 10 with BuyGoldNum 500 shows 5000.
                    // The refresh then re-reads the counts and the price.
                    SuccessTipsView.InitView(BuyType.Coin, totalCost, PlayerModel.Instance.BuyGoldNum*times);                   
                    //UI数据刷新
                    UpdateView(currentBuyType);
                    
                }
                else {
                    // On failure the model's message is shown as a warning and the view is not
                    // refreshed.
                    TipsUtility.WarningTips(tips);
                }
            });
        }
        private void PurchaseHandle()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            switch (currentBuyType)
            {
                case BuyType.Popcorn:
                    BuyPopcorn();
                    break;
                case BuyType.Coin:
                    BuyGold();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 购买爆米花
        /// </summary>
        private void BuyPopcorn()
        {
            var popcornModel = PopcornModel.Instance;
            if (popcornModel.BuyPopcornTimes >= popcornModel.BuyPopcornMaxTimes)
            {
                CloseButtonClick();
                return;
            }
            // Cost and amount are captured before the request, so the tip reports what the player
            // saw when clicking, whatever the model holds once the callback runs.
            int costNum = popcornModel.BuyCost;
            int itemPopcorn = 120;
            PopcornModel.Instance.BuyPopcorn((isSuccess, tips) =>
            {
                if (isSuccess)
                {
                    //UI数据刷新
                    SuccessTipsView.InitView(BuyType.Popcorn, costNum, itemPopcorn);
                    UpdateView(currentBuyType);
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }
            });
        }
        /// <summary>
        /// 购买Gold
        /// </summary>
        private void BuyGold()
        {
            if (PlayerModel.Instance.BuyGoldTimes >= PlayerModel.Instance.BuyGoldMaxTimes)
            {
                CloseButtonClick();
                return;
            }
            // Same capture as in BuyPopcorn. One purchase is requested, so the tip shows a single
            // BuyGoldNum for BuyGoldCost.
            int costNum = PlayerModel.Instance.BuyGoldCost;
            int itemCoin = PlayerModel.Instance.BuyGoldNum;
            PlayerModel.Instance.BuyGold(1,(isSuccess,times,totalCost,tips)=> {
                if (isSuccess)
                {
                    //UI数据刷新
                    SuccessTipsView.InitView(BuyType.Coin, costNum, itemCoin);
                    UpdateView(currentBuyType);
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }                
            });
        }
        private void CloseButtonClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut, 0f);
            // Deactivates rather than destroys, keeping listeners and the success tip for the next
            // InitView.
            gameObject.SetActive(false);
        }
    }
}
