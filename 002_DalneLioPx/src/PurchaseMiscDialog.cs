/*
 * Pop-up that shows a store item and lets the player pick a quantity priced in diamonds. InitView
 * fills the icon, name, info and unit price, shows only the diamond cost icon and plays the entry
 * animation, while Start wires the six buttons. The quantity buttons change purchaseNum, write it
 * to numText and redraw the total cost through CostValueAndColor. Confirm asks StoreModel to buy
 * and, on success, refreshes the top bar and store view and closes the dialog.
 */
namespace DalneLio.Px
{
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class PurchaseMiscDialog : MonoBehaviour
    {
        [SerializeField] private Image maskImage;
        [SerializeField] private Transform foreground;
        [SerializeField] private Image miscImage;
        [SerializeField] private Text miscNameText;
        [SerializeField] private Text infoText;
        [SerializeField] private Text costValue;
        [SerializeField] private Image costDiamondImage;
        [SerializeField] private Image costGoldImage;
        [SerializeField] private Image costSilverImage;
        [SerializeField] private Image costCoinImage;
        [SerializeField] private Button closeButton;
        [SerializeField] private Button ConfirmButton;
        [SerializeField] private Button minButton;
        [SerializeField] private Button maxButton;
        [SerializeField] private Button addButton;
        [SerializeField] private Button subtractButton;
        [SerializeField] private Text numText;
        /// <summary>
        /// Target alpha of the backdrop mask, reached by the fade in EnterAnimation.
        /// </summary>
        private float bgFade = 0.671875f;
        private StoreItemData m_storeItem;
        private float purchaseNum = 1;
        private static TweenCallback cfx;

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

        public void InitView(StoreItemData Item)
        {
            costDiamondImage.gameObject.SetActive(true);
            costGoldImage.gameObject.SetActive(false);
            costSilverImage.gameObject.SetActive(false);
            costCoinImage.gameObject.SetActive(false);
            numText.text = purchaseNum.ToString();
            // The icon path is the CharacterItemSprite prefix plus the IconFile looked up by the
            // item's Id in BagModel.MiscTemplateDic.
            miscImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + SingletonBase<Item.BagModel>.Instance.MiscTemplateDic[Item.Item.Id].IconFile);
            m_storeItem = Item;
            infoText.text = Item.Item.Info;
            costValue.text = Item.Price.Amount.ToString();
            miscNameText.text = Item.Item.Name;
            EnterAnimation();
        }
        #region 按钮事件
        void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            DOTween.Kill(gameObject);
            Destroy(gameObject);
        }

        void OnClickConfirmButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The result arrives through the callback. On success the diamond/gold bar and the
            // store view are refreshed before the dialog closes. On failure the returned tips text
            // is shown and the dialog stays open.
            SingletonBase<StoreModel>.Instance.BuyItem(StoreRootView.Instance.CurrentShowType, 0, (isSuccess, tips) =>
            {
                if (isSuccess)
                {
                    Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                    StoreRootView.Instance.UpdateView();
                    OnClickCloseButton();
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }
            });
        }

        void OnClickMinButton()
        {

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Sets the quantity to 1 when the diamonds cover at least one unit and to 0 otherwise.
            // With 50 diamonds at 30 each the quotient is at least 1, giving 1; with 20 diamonds
            // it is below 1, giving 0.
            purchaseNum = SingletonBase<PlayerModel>.Instance.DiamondNum / m_storeItem.Price.Amount;
            if (purchaseNum >= 1) { purchaseNum = 1; }
            else { purchaseNum = 0; }
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * m_storeItem.Price.Amount);
        }
        void OnClickMaxButton()
        {

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Sets the quantity to diamonds divided by unit price, which is the most that can be
            // afforded. For example, 90 diamonds at 30 each gives 3.
            purchaseNum = SingletonBase<PlayerModel>.Instance.DiamondNum / m_storeItem.Price.Amount;
            numText.text = purchaseNum.ToString();
            CostValueAndColor(purchaseNum * m_storeItem.Price.Amount);
        }
        void OnClickAddButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Pre-increments so the new quantity is both displayed and priced.
            numText.text = (++purchaseNum).ToString();
            float currentCost = purchaseNum * m_storeItem.Price.Amount;
            CostValueAndColor(currentCost);
        }

        /// <summary>
        /// Writes the total as Unity rich text, red when it exceeds the player's diamonds and white
        /// otherwise. For example, 4 units at 30 each with 100 diamonds gives 120, wrapped in a red
        /// color tag.
        /// </summary>
        void CostValueAndColor(float currentCost)
        {
            string state = "white";
            if (currentCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                state = "red";
            }
            costValue.text = string.Format("<color={0}>{1}</color>", state, currentCost);

        }

        void OnClickSubtractButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            numText.text = (--purchaseNum).ToString();
            float currentCost = purchaseNum * m_storeItem.Price.Amount;
            CostValueAndColor(currentCost);
        }
        #endregion

        #region 引用动画
        /// <summary>
        /// Starts the mask fully transparent and fades it to bgFade over 0.1 s. Meanwhile the
        /// foreground, reset to unit scale, grows from zero to that scale over the same 0.1 s.
        /// </summary>
        void EnterAnimation()
        {
            maskImage.color = new Color(255, 255, 255, 0);
            maskImage.DOFade(bgFade, 0.1f);
            foreground.gameObject.SetActive(true);
            foreground.localScale = Vector3.one;
            foreground.DOScale(0, 0.1f).From().SetEase(Ease.Linear).OnComplete(() =>
            {

            });
        }
        #endregion
        /// <summary>
        /// Tweens the foreground from zero scale over 0.1 s and, when it finishes, returns this
        /// object to the pool through PoolController rather than destroying it.
        /// </summary>
        void QuitAniamtion(UnityAction callBack)
        {
            maskImage.DOFade(0, 0.1f).From();
            foreground.DOScale(0, 0.1f).From().SetEase(Ease.Linear).OnComplete(() =>
            {
                PoolController.Despawn(transform);
            });
        }
    }
}
