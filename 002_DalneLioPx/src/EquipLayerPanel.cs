/*
 * Drives an equipment screen for one hero with two tabs. Tab 0 levels up the selected piece, or
 * raises its quality once its level is at maximum. Tab 1 hands the piece to EquipWakeupView for
 * star-up. InitView picks the piece and tab, SetShowEquipItem switches to them, and UpdateView
 * redraws the current tab together with the tab red dots and the lock overlay. Upgrade clicks call
 * the equipment model with a callback; on success the panel sets the static
 * CharacterAttributeView.viewLock, plays effects and raises CharacterAttributeView.UpdateUiEvent,
 * which comes back into UpdateUiAction and redraws.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio.Px.Office;
using com.zenvovex.px.protocol.protobuf;
using I2.Loc;
using Random = UnityEngine.Random;


namespace DalneLio.Px
{
    public class EquipLayerPanel : LayerPanelBase
    {
        /// <summary>
        /// Shared with every material button filled by ShowMaterails; its listeners are cleared and
        /// re-added there on each redraw.
        /// </summary>
        MessageEvent<MaterialModel> materialItemClickEvent = new MessageEvent<MaterialModel>();
        /// <summary>
        /// Shared with every equipment slot button; EquipsInit rebinds it to ShowEquipItemSelect,
        /// and SetShowEquipItem also raises it directly so the chosen index gets stored.
        /// </summary>
        MessageEvent<int, EquipModel> equipItemClickEvent = new MessageEvent<int, EquipModel>();

        [SerializeField] Text nameQualityText;
        [SerializeField] Text levelMaxTipText;
        [SerializeField] ItemIcon equipIcon;

        public DetailsInfoPropertyItem _upPrepety;

        [SerializeField] Text equipLevelText;
        [SerializeField] Text equipUpQualityLimitText;

        [SerializeField] Button onceUpgradeButton;
        [SerializeField] CommonCostButton upgradeButton;
        [SerializeField] CommonCostButton enhanceRankButton;

        public GameObject[] _openLabels;
        public GameObject[] _closeLabels;
        public GameObject[] _redImageObj;
        public GameObject _UpGradePanel;
        public EquipWakeupView _equipWakeupView;

        [SerializeField] GameObject materailItemsObj;
        [SerializeField] GameObject _activityObj;
        [SerializeField] GameObject _wakeupLockObj;

        [Header("所需材质内容：")]
        [SerializeField] RoleAttributeNeedsMaterailButton[] _attributeNeedsMaterailButtons;
        [Header("装备内容：")]
        [SerializeField] RoleAttributeEquipItemButton[] quipItems;

        /// <summary>
        /// Lets InitView without extras data open equipment 0 on tab 0 the first time and restore
        /// the last index and tab afterwards; ViewReset sets it back to true.
        /// </summary>
        bool isFirstInit = true;
        HeroModel myHeroModel;
        EquipModel currentSelectEquipModel;
        /// <summary>
        /// Index into HeroData.EquipModels, set only through ShowEquipItemSelect; the upgrade
        /// handlers use it to pick the slot button they animate.
        /// </summary>
        int currentEquipIndex;
        public int CurrentEquipIndex { get { return currentEquipIndex;} }

        CharacterAttributeView myCharacterAttributeView;

        /// <summary>
        /// Pending call that clears CharacterAttributeView.viewLock, kept so the next upgrade can
        /// kill it.
        /// </summary>
        Tween DelayedCallTween;

        /// <summary>
        /// 0 selects the level and quality tab; UpdateView treats any other value as the wakeup
        /// tab, and ChangeShowType gates only value 1 behind the unlock check.
        /// </summary>
        int currentShowType;
        public int CurrentShowType{get{return currentShowType;}}

        private void Reset()
        {
        }

        public void OnValidate()
        {
        }

        private void Awake()
        {
            // Buttons are wired in Awake, which runs once per component, so re-enabling the panel
            // does not add duplicate handlers.
            onceUpgradeButton.onClick.AddListener(OnClickOnceUpgrade);
            upgradeButton.CostButton.onClick.AddListener(OnClickUpgrade);
            enhanceRankButton.CostButton.onClick.AddListener(OnClickEnhanceQuality);

            materialItemClickEvent.RemoveAllListeners();
            equipItemClickEvent.RemoveAllListeners();
        }

        private void OnEnable()
        {
            // Both events are static, so subscribing only while enabled keeps a hidden panel from
            // redrawing when another view raises them.
            CharacterAttributeView.UpdateRedDotEvent.AddListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        void OnDisable()
        {
            CharacterAttributeView.UpdateRedDotEvent.RemoveListener(UpdateRedDotAction);
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
            if (myCharacterAttributeView)
            {
                // InitView hides the attribute view's property display; disabling the panel shows
                // it again.
                myCharacterAttributeView.SetPropertysShowState(true);
            }
        }

        void OnDestroy()
        {
            OnDisable();
        }

        void UpdateRedDotAction(HeroModel heroModel)
        {

        }

        void UpdateUiAction(HeroModel heroModel)
        {
            // Takes the hero model passed with the event, so the redraw reads the fresh data.
            this.myHeroModel = heroModel;
            UpdateView();
        }

        void _setLabelView(int openType)
        {
            // Indexes in both label arrays match tab numbers: the open label of the chosen tab is
            // shown, along with the close labels of every other tab.
            for (int i = 0; i < _openLabels.Length; i++)
            {
                _openLabels[i].gameObject.SetActive((i == openType));
            }
            for (int i = 0; i < _closeLabels.Length; i++)
            {
                _closeLabels[i].gameObject.SetActive(!(i == openType));
            }

        }

        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            // 检查按钮解锁
            string tips = string.Empty;
            // When the unlock check fails, the warning is shown and the current tab and view stay
            // as they were.
            if (showType == 1 && !GetWakeupTabUnlockState(out tips))
            {
                TipsUtility.WarningTips(tips);
                return;
            }

            currentShowType = showType;

            _setLabelView(showType);
            UpdateView();
        }

        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView, System.Object extrasData = null)
        {
            myHeroModel = heroModel;
            myCharacterAttributeView = characterAttributeView;
            // When extras data are passed, they choose both the equipment index and the tab and
            // are read as EquipLayerPanelExtrasData.
            if (extrasData != null)
            {
                EquipLayerPanelExtrasData data2 = extrasData as EquipLayerPanelExtrasData;
                SetShowEquipItem(data2.currentEquipIndex, data2.currentShowType);
            }
            else
            {
                if (!isFirstInit)
                {
                    SetShowEquipItem(currentEquipIndex, currentShowType);
                }
                else
                {
                    isFirstInit = false;
                    SetShowEquipItem(0, 0);
                }
            }
            // Hidden while the panel is shown; OnDisable restores it.
            myCharacterAttributeView.SetPropertysShowState(false);
        }

        public void SetShowEquipItem(int index, int showTab)
        {
            // index must be a valid slot in HeroData.EquipModels; the model is set before
            // ChangeShowType so that UpdateView draws this piece.
            currentSelectEquipModel = myHeroModel.HeroData.EquipModels[index];

            ChangeShowType(showTab);

            // Raised after the redraw, by which point EquipsInit has bound ShowEquipItemSelect;
            // that handler stores the index, and because the equip types match it does not redraw
            // again. If ChangeShowType returned early, the binding left by the last redraw handles
            // it.
            equipItemClickEvent.Invoke(index, currentSelectEquipModel);           
        }


        public void UpdateUpLevelTab()
        {
            // Every element is made visible first, so EquipFullHandle only has to hide what the
            // current state does not need.
            EnableAllElement();

            EquipsInit();

            int equipLevel;
            // IntToQuality splits the stored quality into a quality type and a plus level; a plus
            // level of 0 drops the '+N' suffix from the name.
            QualityType quality = DataConvertUtility.IntToQuality(currentSelectEquipModel.Quality, out equipLevel);
            // Shows the raised property of this piece, or hides the row when its value is 0.
            SetProperty(0, currentSelectEquipModel.RaisePropertyType);

            if (equipLevel == 0)
            {
                nameQualityText.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(quality), currentSelectEquipModel.Name);
            }
            else
            {
                nameQualityText.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(quality), currentSelectEquipModel.Name, equipLevel);
            }

            equipIcon.Init(currentSelectEquipModel, false);

            _activityObj.SetActive(currentSelectEquipModel.IsAwaken);

            equipLevelText.text = string.Format("{0}/{1}", currentSelectEquipModel.Level, currentSelectEquipModel.LevelMax);

            // Once Level reaches LevelMax, the tab switches from level upgrades to the quality
            // upgrade.
            bool isFull = (currentSelectEquipModel.Level >= currentSelectEquipModel.LevelMax);
            EquipFullHandle(isFull);
        }

        void UpdateAwakeTab()
        {
            EquipsInit();
            _equipWakeupView.InitView(currentSelectEquipModel, myHeroModel, myCharacterAttributeView);
        }

        void UpdateView()
        {
            if (currentShowType == 0)
            {
                UpdateUpLevelTab();
                _UpGradePanel.SetActive(true);
                _equipWakeupView.gameObject.SetActive(false);
            }
            else
            {
                UpdateAwakeTab();
                _UpGradePanel.SetActive(false);
                _equipWakeupView.gameObject.SetActive(true);
            }
            // Red dot 0 covers both level-up and quality-up, and red dot 1 covers star-up; both
            // are computed for the selected piece whichever tab is open.
            _redImageObj[0].SetActive(RedDotManager.GetEquipRedDot(currentSelectEquipModel, EquipFuncEnum.Upgrade) 
                || RedDotManager.GetEquipRedDot(currentSelectEquipModel, EquipFuncEnum.UpQuality));
            _redImageObj[1].SetActive(RedDotManager.GetEquipRedDot(currentSelectEquipModel,EquipFuncEnum.UpStar));
            // 升星标签解锁状态
            string tips = string.Empty;
            // The wakeup tab's lock overlay follows the same unlock check that ChangeShowType
            // applies; the tips text is not used here.
            _wakeupLockObj.SetActive(!GetWakeupTabUnlockState(out tips));
        }

        bool GetWakeupTabUnlockState(out string tips)
        {
            return SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipStarUpLable, out tips);
        }

        void EquipsInit()
        {
            // Clearing before adding keeps a single ShowEquipItemSelect binding however often the
            // view redraws.
            equipItemClickEvent.RemoveAllListeners();
            equipItemClickEvent.AddListener(ShowEquipItemSelect);
            for (int i = 0; i < quipItems.Length; i++)
            {
                // quipItems is indexed in step with HeroData.EquipModels, so the hero needs at
                // least as many equipment models as there are slot buttons.
                quipItems[i].InitView(i, myHeroModel.HeroData.EquipModels[i], equipItemClickEvent);
            }
        }

        void ShowMaterails()
        {
            // Listeners are cleared first and ShowGettingResourcePanel is added after the loop;
            // all buttons hold this same event object, so they still reach it.
            materialItemClickEvent.RemoveAllListeners();

            List<ItemModel> materialList = currentSelectEquipModel.QualityUpMaterialList;
            for (int i = 0; i < materialList.Count; i++)
            {
                // Buttons are filled by position, which needs at least one button per material;
                // buttons past the list length are left as they were.
                _attributeNeedsMaterailButtons[i].InitView(materialList[i].Id, materialList[i].Amount, materialItemClickEvent);
            }

            materialItemClickEvent.AddListener(ShowGettingResourcePanel);
        }

        public void ShowGettingResourcePanel(MaterialModel materialModel)
        {
            // Finds how many of the clicked material the quality upgrade needs: if the id appears
            // twice the last amount wins, and if it is absent 0 is passed.
            int requireAmount = 0;
            List<ItemModel> materialList = currentSelectEquipModel.QualityUpMaterialList;
            for (int i = 0; i < materialList.Count; i++)
            {
                if (materialModel.Id == materialList[i].Id)
                {
                    requireAmount = materialList[i].Amount;
                }
            }

            GettingMaterialResourceView.CreatePanel(myHeroModel, 
                materialModel, myCharacterAttributeView.transform, 
                requireAmount,true);
        }

        public void ShowEquipItemSelect(int index, EquipModel equipModel)
        {
            currentEquipIndex = index;

            // Pieces are told apart by EquipType: picking one of the type already shown only
            // updates the index, while a different type swaps the model and redraws.
            if (currentSelectEquipModel.EquipType != equipModel.EquipType)
            {
                currentSelectEquipModel = equipModel;
                UpdateView();
            }
        }

        void EnableAllElement()
        {
            nameQualityText.gameObject.SetActive(true);
            levelMaxTipText.gameObject.SetActive(true);
            onceUpgradeButton.gameObject.SetActive(true);
            upgradeButton.gameObject.SetActive(true);
            enhanceRankButton.gameObject.SetActive(true);
            materailItemsObj.SetActive(true);
        }

        void EquipFullHandle(bool isFull)
        {
            if (isFull)
            {
                onceUpgradeButton.gameObject.SetActive(false);
                upgradeButton.gameObject.SetActive(false);

                // When quality is also at its maximum, nothing is left to upgrade, so the
                // all-limit tip replaces the quality button and its materials.
                if (currentSelectEquipModel.IsQualityMax && currentSelectEquipModel.Level == currentSelectEquipModel.LevelMax)
                {
                    levelMaxTipText.text = ScriptLocalization.Get("View-OfficeAttribute/EquipAllLimitState");
                    enhanceRankButton.gameObject.SetActive(false);
                    materailItemsObj.SetActive(false);
                }
                else
                {
                    levelMaxTipText.gameObject.SetActive(false);
                    // The cost turns red when the player's gold is below QualityUpGoldCost; for
                    // example, cost 500 with 300 gold is red, and cost 500 with 500 gold is white.
                    string goldCost = currentSelectEquipModel.QualityUpGoldCost <= SingletonBase<PlayerModel>.Instance.GoldNum ? DataConvertUtility.SetWhiteColor(currentSelectEquipModel.QualityUpGoldCost.ToString()) : DataConvertUtility.SetRedColor(currentSelectEquipModel.QualityUpGoldCost.ToString());
                    enhanceRankButton.Init(null, goldCost, RedDotManager.GetEquipRedDot(currentSelectEquipModel,
                        EquipFuncEnum.UpQuality));
                    ShowMaterails();

                    // Below the required player level, the limit text shows that level and the
                    // quality button gets SetCostState(false).
                    if (SingletonBase<PlayerModel>.Instance.Level < currentSelectEquipModel.QualityUpReqPlayerLevel)
                    {
                        equipUpQualityLimitText.gameObject.SetActive(true);
                        equipUpQualityLimitText.text = string.Format(ScriptLocalization.Get("View-OfficeAttribute/EquipUpQualityLimitTips"),
                            currentSelectEquipModel.QualityUpReqPlayerLevel);
                        enhanceRankButton.SetCostState(false);
                    }
                    else
                    {
                        equipUpQualityLimitText.gameObject.SetActive(false);
                        enhanceRankButton.SetCostState(true);
                    }
                }
            }
            else
            {
                equipUpQualityLimitText.gameObject.SetActive(false);
                levelMaxTipText.gameObject.SetActive(false);
                // Uses the same affordability colouring as the quality cost, applied to
                // LevelUpGoldCost.
                string goldCost = currentSelectEquipModel.LevelUpGoldCost <= SingletonBase<PlayerModel>.Instance.GoldNum ? DataConvertUtility.SetWhiteColor(currentSelectEquipModel.LevelUpGoldCost.ToString()) : DataConvertUtility.SetRedColor(currentSelectEquipModel.LevelUpGoldCost.ToString());
                upgradeButton.Init(null, goldCost, RedDotManager.GetEquipRedDot(currentSelectEquipModel,
                    EquipFuncEnum.Upgrade));
                enhanceRankButton.gameObject.SetActive(false);
                materailItemsObj.SetActive(false);
                // The tip text is set while the tip itself stays hidden in this branch.
                levelMaxTipText.text = ScriptLocalization.Get("View-OfficeAttribute/EquipLevelLimitState");
            }
        }

        void SetProperty(int index, PropertyType type)
        {

            // A value of exactly 0 hides the row; otherwise the name comes from the template list,
            // indexed by the enum's integer value.
            float value = currentSelectEquipModel.AttributeData.GetValue(type);
            if (value == 0)
            {
                _upPrepety.gameObject.SetActive(false);
            }
            else
            {
                _upPrepety.gameObject.SetActive(true);
                string name = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
                _upPrepety.InitItem(string.Empty, name, string.Format("+{0}", value), false);
            }
        }

        void OnClickOnceUpgrade()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            OnClickOneKeyUpgradeHandle(currentEquipIndex);
        }

        void OnClickOneKeyUpgradeHandle(int equipIndex)
        {
            // Level before the request, used to number each step of the animation.
            int oldLevel = currentSelectEquipModel.Level;
            currentSelectEquipModel.EquipQuickLevelUp((bool isSuccess, List<AttributeData> attibuteDatas,string tips ) =>
            {
                if (isSuccess)
                {
                    // Locks the attribute view while the step animations run; an earlier pending
                    // unlock is killed so it cannot clear this lock.
                    CharacterAttributeView.viewLock = true;
                    if(DelayedCallTween != null)
                    {
                        DelayedCallTween.Kill();
                    }
                    // Each entry is treated as one level's gain, and for step i the previous
                    // attributes are the sum of all entries after i. With three entries, step 0
                    // gets 1+2, step 1 gets 2, and step 2 gets an empty AttributeData.
                    for (int i = 0; i < attibuteDatas.Count; i++)
                    {
                        AttributeData oldAttibuteData = new AttributeData();
                        for (int j = attibuteDatas.Count - 1; j > i; j--)
                        {
                            oldAttibuteData += attibuteDatas[j];
                        }
                        ContinueUpgradeFx(i, equipIndex, attibuteDatas[i], oldAttibuteData, oldLevel);
                    }

                    // Total combat rating over all steps; the promotion popup is shown only when
                    // it is non-zero.
                    int rating = 0;
                    for (int i = 0; i < attibuteDatas.Count; i++)
                    {
                        rating += attibuteDatas[i].CombatRating;
                    }
                    if(rating != 0)
                    {
                        PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, rating);
                    }
                    // Unlocks the view 0.5 s after the request returns, stored so a later upgrade
                    // can cancel it.
                    DelayedCallTween = DOVirtual.DelayedCall(0.5f, () =>
                    {
                        CharacterAttributeView.viewLock = false;
                    });
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }
            });
        }

        void ContinueUpgradeFx(int times, int equipIndex, AttributeData attibuteData, AttributeData oldAttibuteData, int oldLevel)
        {
            // Steps are spaced 0.23 s apart; with oldLevel 5, step 2 runs at 0.46 s and shows
            // level 8.
            DOVirtual.DelayedCall(times * 0.23f, delegate
            {
                GenerialFX(equipIcon.transform, "ForceUp", 0.4f);
                equipLevelText.text = string.Format("{0}/{1}", (oldLevel + (times + 1)), currentSelectEquipModel.LevelMax);

                quipItems[equipIndex].SetLevel(oldLevel + (times + 1));

                // After the attribute view finishes its update, the slot plays its effect and the
                // static events fire, which redraw this panel through UpdateUiAction.
                myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, delegate
                {
                    quipItems[equipIndex].ShowUpFx();
                    CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                    CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);

                }, oldAttibuteData);
            });
        }

        void OnClickUpgrade()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            OnClickUpgradeHandle(currentEquipIndex);
        }

        //装备升1级
        void OnClickUpgradeHandle(int equipIndex)
        {
            // A single level up: only the first attribute entry is animated, while the rating is
            // summed over all entries.
            currentSelectEquipModel.EquipLevelUp((bool isSuccess, List<AttributeData> attibuteData, string tips) =>
            {
                if (isSuccess)
                {
                    CharacterAttributeView.viewLock = true;
                    if (DelayedCallTween != null)
                    {
                        DelayedCallTween.Kill();
                    }
                    int rating = 0;
                    for (int i = 0; i < attibuteData.Count; i++)
                    {
                        rating += attibuteData[i].CombatRating;
                    }
                    if(rating != 0)
                    {
                        PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, rating);
                    }
                    GenerialFX(equipIcon.transform, "ForceUp", 0.4f);

                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData[0], delegate
                    {
                        quipItems[equipIndex].ShowUpFx();
                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);

                        // Here the unlock is scheduled only after the attribute view's callback,
                        // 0.4 s later.
                        DelayedCallTween =  DOVirtual.DelayedCall(0.4f, () =>
                        {
                            CharacterAttributeView.viewLock = false;
                        });
                    });
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }
            });
        }

        void GenerialFX(Transform position, string fxName, float time)
        {
            // Loads the effect prefab by name from Resources, parents it at the origin of the
            // given transform and destroys it after time seconds.
            var fxObj = Resources.Load<GameObject>(fxName);
            GameObject front = GameObject.Instantiate(fxObj) as GameObject;
            front.transform.SetParent(position, false);
            front.transform.localPosition = Vector3.zero;//添加坐标
            GameObject.Destroy(front, time);
        }

        void OnClickEnhanceQuality()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // On a successful quality upgrade, the attribute view updates first and the result
            // window opens from its callback.
            currentSelectEquipModel.EquipQualityUp((bool isSuccess, AttributeData attibuteData, string tips) =>
            {
                if (isSuccess)
                {
                    CharacterAttributeView.viewLock = true;
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, delegate
                    {
                        GameObject goTemp = Resources.Load<GameObject>(Const.RoleItemUpgradeResultWindow);
                        GameObject go = Instantiate(goTemp) as GameObject;
                        go.transform.SetParent(myCharacterAttributeView.transform, false);
                        // The combat rating popup waits for the result window's callback and
                        // appears only for a non-zero rating.
                        go.GetComponent<RoleEquipQualityResultWindow>().InitView(myHeroModel, currentSelectEquipModel, attibuteData,()=> 
                        {
                            if(attibuteData.CombatRating != 0)
                            {
                                PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, attibuteData.CombatRating);
                            }
                        });

                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                        // The lock is released right after the events fire, without waiting for
                        // the result window.
                        CharacterAttributeView.viewLock = false;
                    });
                }
                else
                {
                    TipsUtility.WarningTips(tips);
                }
            });
        }

        public override void ViewReset()
        {
            // Makes the next InitView without extras data start on equipment 0 and tab 0.
            isFirstInit = true;
            currentEquipIndex = 0;
            currentShowType = 0;
        }
    }
}
