/*
 * Shows a hero's star-upgrade state (shard progress, gold cost and one star object per earned
 * star) and sends the star-up request. UpdateView first activates every control through
 * EnableAllItem and then hides those that do not apply, so a max-star hero keeps only the max text
 * and a full slider. The cost button calls HeroStarUp when shards suffice and otherwise opens the
 * shard source panel. Success follows the same path as the quality panel: result window, then the
 * static events. The universal shard button opens UniversalShardWindow, whose close button raises
 * the events this panel listens to.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using DalneLio.Px.Office;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class EnhanceStarLayerPanel : LayerPanelBase
    {
        [SerializeField] private Slider shardSlider;
        [SerializeField] private Text shardText;
        [SerializeField] private UniversalShardWindow universalShardWindow;
        [SerializeField] private GameObject maxTextObj;//满星时的文字
        [SerializeField] private CommonCostButton costButton;//升星需要的花费
        [SerializeField] private Button addButton;//作为碎片不足时的添加按钮
        [SerializeField] private Button universalShardButton;//万能碎片转换按钮
        [SerializeField] private GameObject[] starItem;

        private HeroModel myHeroModel;

        private CharacterAttributeView myCharacterAttributeView;

        private void Reset()
        {

        }
        public void OnValidate()
        {

        }
        void Awake()
        {
            costButton.CostButton.onClick.AddListener(OnClickCostButton);
            addButton.onClick.AddListener(OnClickAddshardButton);
            universalShardButton.onClick.AddListener(OnUniversalShardButton);
        }
        void OnEnable()
        {
            // Subscribes to the static refresh events only while the panel is enabled.
            CharacterAttributeView.UpdateRedDotEvent.AddListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }
        void OnDisable()
        {
            CharacterAttributeView.UpdateRedDotEvent.RemoveListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }
        void OnDestroy()
        {
            OnDisable();
        }

        private void UpdateRedDotAction(HeroModel heroModel)
        {
            costButton.SetDotImageState(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpStar));
        }
        private void UpdateUiAction(HeroModel heroModel)
        {
            Debug.Log("当前的星级是个数是：" + myHeroModel.HeroData.StarCount);
            UpdateView(heroModel);
            costButton.CostButton.enabled = true;
        }

        /// <summary>
        /// Resets every optional control to active so UpdateView only has to hide what the current
        /// state excludes; the non-max branch hides maxTextObj again.
        /// </summary>
        private void EnableAllItem()
        {
            shardText.gameObject.SetActive(true);
            addButton.gameObject.SetActive(true);
            maxTextObj.gameObject.SetActive(true);
            costButton.gameObject.SetActive(true);
            universalShardButton.gameObject.SetActive(true);
        }

        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView, object extrasData = null)
        {
            myCharacterAttributeView = characterAttributeView;
            this.UpdateView(heroModel);
        }

        private void UpdateView(HeroModel heroModel)
        {
            this.myHeroModel = heroModel;
            EnableAllItem();

            if (myHeroModel.IsStarMax)
            {
                shardSlider.value = 1;
                shardText.gameObject.SetActive(false);
                costButton.gameObject.SetActive(false);
                addButton.gameObject.SetActive(false);
                universalShardButton.gameObject.SetActive(false);
            }
            else
            {
                maxTextObj.gameObject.SetActive(false);
                // Progress reads as held/required, for example 3/10.
                shardText.text = string.Format("{0}/{1}", myHeroModel.ShardNum, myHeroModel.StarUpReqShard);
                string strCost;
                // Affordable costs, including an exact match with the gold held, are green here,
                // where the quality panel uses white.
                if (myHeroModel.StarUpCost <= PlayerModel.Instance.GoldNum)
                {
                    strCost = DataConvertUtility.SetGreenColor(myHeroModel.StarUpCost.ToString());
                }
                else
                {
                    strCost = DataConvertUtility.SetRedColor(myHeroModel.StarUpCost.ToString());
                }
                costButton.Init(null, strCost, RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpStar));

                if (myHeroModel.ShardNum >= myHeroModel.StarUpReqShard)
                {

                    shardSlider.value = 1;
                    addButton.gameObject.SetActive(false);
                }
                else
                {
                    // Below the requirement the slider shows the fraction: 3 of 10 shards gives
                    // 0.3. The float multiply avoids integer division, which would give 0.
                    shardSlider.value = (myHeroModel.ShardNum * 1f / myHeroModel.StarUpReqShard);
                    addButton.gameObject.SetActive(true);
                }
            }
            // Star i is shown when i is below StarCount: with five items and three stars, items 0
            // to 2 show.
            for (int i = 0; i < starItem.Length; i++)
            {
                starItem[i].gameObject.SetActive(i < myHeroModel.HeroData.StarCount);
            }
        }

        private void OnClickCostButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // When shards are short, the click opens the source panel instead of sending a
            // request, so the button stays enabled.
            if (myHeroModel.ShardNum < myHeroModel.StarUpReqShard)
            {
                OnClickAddshardButton();

                return;
            }
            // Disabled until the reply arrives; it is re-enabled directly on failure or through
            // UpdateUiEvent on success.
            costButton.CostButton.enabled = false;
            myHeroModel.HeroStarUp((isSuccess, attributeData, tips) =>
            {
                if (isSuccess)
                {
                    CharacterAttributeView.viewLock = true;
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attributeData, () =>
                    {
                        GameObject panelPrefab = Resources.Load<GameObject>("Office/CommonResultWindow");
                        GameObject obj = Instantiate(panelPrefab);
                        obj.transform.SetParent(myCharacterAttributeView.transform, false);

                        // The third argument is true for a star result; the quality panel passes
                        // false.
                        obj.GetComponent<CommonResultWindow>().InitView(myHeroModel, attributeData, true, () =>
                        {
                            PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating , attributeData.CombatRating);
                        });

                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);

                        CharacterAttributeView.viewLock = false;
                    });

                }
                else
                {
                    TipsUtility.WarningTips(tips);
                    costButton.CostButton.enabled = true;
                }
            });

        }

        private void OnClickAddshardButton()
        {
            // Passes the full shard requirement as the requested amount; the source panel reads
            // the held count from the bag itself.
            GettingMaterialResourceView.CreatePanel(myHeroModel, ShardModel.Create(myHeroModel.Id, 0), myCharacterAttributeView.transform, myHeroModel.StarUpReqShard);
        }

        private void OnUniversalShardButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The exchange window opens only while shards are short; otherwise a tip is shown.
            if (myHeroModel.ShardNum >= myHeroModel.StarUpReqShard)
            {
                TipsUtility.WarningTips(TxtConst.Instance.universalShardClickTip);

                return;
            }

            universalShardWindow.gameObject.SetActive(true);
            universalShardWindow.InitView(myHeroModel);
        }

        public override void ViewReset()
        {

        }
    }
}
