/*
 * Shows a hero's quality-upgrade state and sends the upgrade request. InitView stores the owning
 * CharacterAttributeView and runs UpdateView. UpdateView either shows the max-quality text or
 * fills the material buttons, the level-gate tip and the gold cost, then draws the medal row and
 * the coloured quality name. Clicking the cost button calls HeroQualityUp; on success the
 * attribute view animates, a result window opens, and the static UpdateRedDotEvent and
 * UpdateUiEvent are raised. This panel listens to those events while enabled, so it redraws and
 * re-enables its button. Clicking a material opens GettingMaterialResourceView with the amount the
 * upgrade needs.
 */
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class EnhanceQualityLayerPanel : LayerPanelBase
    {
        [SerializeField] private GameObject maxTextObj;
        [SerializeField] private Text upQualityLimitTipsText;
        [SerializeField] private CommonCostButton costButton;
        [SerializeField] private GameObject materailItemsObj;
        [SerializeField] private Image[] medalImages;
        [SerializeField] private Text qualityRoleName;
        [Header("所需材质内容：")]
        [SerializeField] private RoleAttributeNeedsMaterailButton[] _attributeNeedsMaterailButtons;

        /// <summary>
        /// Shared by all material buttons; UpdateView clears it and re-adds one listener on each
        /// refresh, so repeated refreshes do not stack ShowGettingResourcePanel listeners.
        /// </summary>
        private MessageEvent<MaterialModel> materialItemClickUnityEvent = new MessageEvent<MaterialModel>();

        private HeroModel myHeroModel;
        private CharacterAttributeView myCharacterAttributeView;

        private void Reset()
        {
            // Editor-time helper that collects the material buttons from the children, including
            // inactive ones.
            _attributeNeedsMaterailButtons = GetComponentsInChildren<RoleAttributeNeedsMaterailButton>(true);
        }
        public void OnValidate()
        {

        }
        void Awake()
        {
            costButton.CostButton.onClick.AddListener(OnOKButtonClick);

            materialItemClickUnityEvent.RemoveAllListeners();
        }
        void OnEnable()
        {
            // Subscribes to static events that are raised after an upgrade or a shard exchange;
            // the subscription lasts only while the panel is enabled.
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
            // Repeats the unsubscription so the static events keep no reference to a destroyed
            // panel.
            OnDisable();
        }

        private void UpdateRedDotAction(HeroModel heroModel)
        {
            costButton.SetDotImageState(RedDotManager.GetHeroRedDot(heroModel.Id, CharFuncEnum.UpQuality));
        }
        private void UpdateUiAction(HeroModel heroModel)
        {
            UpdateView(heroModel);
            // Re-enables the button that OnOKButtonClick disabled; a successful upgrade reaches
            // this through UpdateUiEvent.
            costButton.CostButton.enabled = true;
        }

        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView, object extrasData = null)
        {
            myCharacterAttributeView = characterAttributeView;
            UpdateView(heroModel);
        }
        private void UpdateView(HeroModel heroModel)
        {
            myHeroModel = heroModel;

            bool isFull = myHeroModel.IsQualityMax;
            if (!isFull)
            {
                materialItemClickUnityEvent.RemoveAllListeners();

                List<ItemModel> needs = myHeroModel.QulityUpReqMaterial;
                // Each button takes the requirement at the same index, so the required-material
                // list must hold at least as many entries as there are buttons.
                for (int i = 0; i < _attributeNeedsMaterailButtons.Length; i++)
                {
                    _attributeNeedsMaterailButtons[i].InitView(needs[i].Id, needs[i].Amount, materialItemClickUnityEvent);
                }
                materialItemClickUnityEvent.AddListener(ShowGettingResourcePanel);
            }
            EquipFullHandle(isFull);
            MedalsShow();
        }

        /// <summary>
        /// Shows the first medalsShow medal images, and when the count is zero only the last image.
        /// With three images, a count of 2 shows images 0 and 1. A count of 0 shows image 2 alone,
        /// because the zero check re-activates the last image after the else branch hides it on the
        /// final pass.
        /// </summary>
        private void MedalsShow()
        {
            QualityType currentQuality = DataConvertUtility.IntToQuality(myHeroModel.HeroData.QualityCount, out int medalsShow);
            medalImages[medalImages.Length - 1].gameObject.SetActive(false);
            for (int i = 0; i < medalImages.Length; i++)
            {
                if (i < medalsShow && medalsShow != 0)
                {
                    medalImages[i].gameObject.SetActive(true);
                }
                else
                {
                    medalImages[i].gameObject.SetActive(false);
                }
                if (medalsShow == 0)
                {
                    medalImages[medalImages.Length - 1].gameObject.SetActive(true);
                }
            }
            // The role name text is tinted with the colour of the tier that IntToQuality returned.
            qualityRoleName.text = DataConvertUtility.SetStringColor(DataConvertUtility.QualityToRoleName(currentQuality), DataConvertUtility.QualityToColor(currentQuality));
        }
        private void EquipFullHandle(bool isFull)
        {
            if (isFull)
            {
                maxTextObj.SetActive(true);
                materailItemsObj.SetActive(false);
                upQualityLimitTipsText.gameObject.SetActive(false);
                costButton.gameObject.SetActive(false);
            }
            else
            {
                maxTextObj.SetActive(false);
                materailItemsObj.SetActive(true);
                costButton.gameObject.SetActive(true);
                // Level gate: below the required level, the tip shows the required level and the
                // button's cost state is turned off; the gold colour is still computed below.
                if (myHeroModel.HeroData.Level < myHeroModel.QualityUpReqLevel)
                {
                    upQualityLimitTipsText.gameObject.SetActive(true);
                    costButton.SetCostState(false);
                    upQualityLimitTipsText.text = string.Format(ScriptLocalization.Get("View-OfficeAttribute/UpQualityLimitTips"), myHeroModel.QualityUpReqLevel);
                }
                else
                {
                    costButton.SetCostState(true);
                    upQualityLimitTipsText.gameObject.SetActive(false);
                }
                string strCost;
                // A cost equal to the gold held counts as affordable: a cost of 500 is white with
                // 500 gold and red with 499.
                if (myHeroModel.QualityUpCost <= PlayerModel.Instance.GoldNum)
                {
                    strCost = DataConvertUtility.SetWhiteColor(myHeroModel.QualityUpCost.ToString());
                }
                else
                {
                    strCost = DataConvertUtility.SetRedColor(myHeroModel.QualityUpCost.ToString());
                }
                costButton.Init(null, strCost, RedDotManager.GetHeroRedDot(myHeroModel.Id, CharFuncEnum.UpQuality));
            }
        }
        private void OnOKButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Disabled until the reply arrives, which blocks repeat clicks; the failure branch
            // re-enables it directly, the success branch through UpdateUiEvent.
            costButton.CostButton.enabled = false;
            myHeroModel.HeroQualityUp((isSuccess, attributeChangeData, tips) =>
            {
                if (isSuccess)
                {
                    // viewLock stays true from the start of the attribute animation until the
                    // events below have been raised.
                    CharacterAttributeView.viewLock = true;
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attributeChangeData, () =>
                    {
                        GameObject panelPrefab = Resources.Load<GameObject>("Office/CommonResultWindow");
                        GameObject obj = Instantiate(panelPrefab);
                        obj.transform.SetParent(myCharacterAttributeView.transform, false);

                        obj.GetComponent<CommonResultWindow>().InitView(myHeroModel, attributeChangeData, false, () =>
                        {
                            // The combat-rating popup waits for the result window's callback and
                            // receives the hero's stored rating and the rating in the change data.
                            PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, attributeChangeData.CombatRating);
                        });

                        // Raised after the result window is created, which refreshes this panel
                        // and any other listener for the same hero.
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

        /// <summary>
        /// Looks up how many of the clicked material the upgrade needs; with duplicate ids the last
        /// match wins, and a material absent from the list gives 0.
        /// </summary>
        public void ShowGettingResourcePanel(MaterialModel materialModel)
        {
            int requestNum = 0;
            List<ItemModel> needs = myHeroModel.QulityUpReqMaterial;
            for (int i = 0; i < needs.Count; i++)
            {
                if (needs[i].Id == materialModel.Id)
                {
                    requestNum = needs[i].Amount;
                }
            }
            GettingMaterialResourceView.CreatePanel(myHeroModel, materialModel, myCharacterAttributeView.transform, requestNum);
        }

        public override void ViewReset()
        {

        }
    }
}
