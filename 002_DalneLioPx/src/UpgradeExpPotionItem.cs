/*
 * One experience-potion slot on the upgrade panel. InitItem loads its icon, quality background and
 * exp text and records the potion count; with none left, the slot switches to an add state where
 * clicks go to the panel's add handler. A click uses one potion through UpgradeLayerPanel. A long
 * press sets isCan, so Update keeps using potions at a shrinking interval until the pointer is
 * released or the count reaches zero.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// 可升级界面升级药水物品的脚本
    /// </summary>
    [RequireComponent(typeof(LongPress))]
    public class UpgradeExpPotionItem : MonoBehaviour
    {
        [SerializeField] private Image contentImage;
        [SerializeField] private Image addImage;
        [SerializeField] private Image bgImage;
        [SerializeField] private Text numText;
        [SerializeField] private Text functionText;
        [SerializeField] private LongPress longPressButton;

        UpgradeLayerPanel myUpgradeLayerPanel;
        private bool isAddState;
        private Item.MiscModel myMiscModel;
        private float timeVariable;
        private bool isCan = false;//长按自动减药水开关
        private float timeSpan = 0.4f;//每个项间隔时间
        private float timeSpanMax = 0.4f;
        private float timeSpanMin = 0.03f;
        private const float timeSpeed = 2f;

        void Reset()
        {
            longPressButton = GetComponent<LongPress>();
        }
        public void OnValidate()
        {
        }
        void Awake()
        {
            longPressButton.onClick.AddListener(OnExpPotionItemClick);
            longPressButton.onLongPress.AddListener(OnExpPotionItemLongPress);
            longPressButton.onPointUP.AddListener(OnPointUP);
            addImage.GetComponent<Button>().onClick.AddListener(OnAddButtonClick);

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void InitItem(UpgradeLayerPanel upgradeLayerPanel, Item.MiscModel miscModel)
        {
            myMiscModel = miscModel;
            myUpgradeLayerPanel = upgradeLayerPanel;
            contentImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.IconMiscPath, miscModel.IconFile));
            bgImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.QualityItemSprite, miscModel.Quality));
            // The exp value comes from ExpItemTemplateDic by the potion's Id and is formatted into
            // the OfficeMiscItemFunc text.
            functionText.text = string.Format(TxtConst.Instance.OfficeMiscItemFunc, SingletonBase<TemplateCenter>.Instance.ExpItemTemplateDic[miscModel.Id].Exp);
            UpdateRemainingNum(miscModel);
        }

        /// <summary>
        /// 更新剩余数量
        /// </summary>
        public void UpdateRemainingNum(Item.MiscModel miscModel)
        {
            myMiscModel = miscModel;
            // Running out stops the long-press repeat; the add button shows exactly when the count
            // is zero or less.
            if (myMiscModel.Amount <= 0)
            {
                isCan = false;
            }
            isAddState = myMiscModel.Amount > 0 ? false : true;
            addImage.gameObject.SetActive(isAddState);
            numText.text = string.Format("{0}", myMiscModel.Amount);
        }

        void OnExpPotionItemClick(GameObject obj)
        {
            if (isAddState)
            {
                OnAddButtonClick();
            }
            else
            {
                myUpgradeLayerPanel.OnExpPotionItemClick(myMiscModel.Id);
            }

        }
        void OnExpPotionItemLongPress(GameObject obj)
        {
            // A long press on an empty slot does not start repeating.
            if (isAddState)
            {
                isCan = false;
            }
            else
            {
                isCan = true;
            }

        }

        void OnPointUP(GameObject obj)
        {
            // Restores the slow starting interval for the next long press; timeVariable is left as
            // is.
            timeSpan = timeSpanMax;
            isCan = false;
        }
        #region 调用使用经验怪物的方法
        void Update()
        {
            if (isCan)
            {
                // Time counts at double speed, so the first use comes after about 0.2 s of
                // holding. Each use cuts timeSpan by 0.05 while it is at least 0.03, giving 0.4,
                // 0.35, 0.3 … down to roughly zero after eight uses. After that, a use fires
                // almost every frame.
                timeVariable += Time.deltaTime * timeSpeed;
                if (timeVariable >= timeSpan)
                {
                    timeVariable = 0;
                    myUpgradeLayerPanel.UseExpMis(myMiscModel.Id);
                    if (timeSpan >= timeSpanMin)
                    {
                        timeSpan -= 0.05f;
                    }
                }
            }
        }
        #endregion
        void OnAddButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            myUpgradeLayerPanel.OnAddButtonClick(myMiscModel.Id);
        }
    }
}
