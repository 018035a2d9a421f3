/*
 * Drives the strengthen panel for one skill equip item. InitView stores the model and calls
 * UpdateUI, which shows exactly one of three states (full level, quality up at a level cap, or
 * level up with an experience bar) plus one row per attribute. The buttons wired in Start call the
 * model's TechEquipQualityUp or LevelUp. Their callbacks refresh SkillEquipBagView and this panel.
 * A successful level up also animates attribute changes, spawns one effect per gained level, shows
 * a combat rating popup for worn items and steps the experience bar.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipStrengthenPanelView : MonoBehaviour
    {
        public ItemIcon _currentSkillEquipIcon;
        public Text _NameText;
        public Text _LevelText;
        public Text _CurrentHaveResNumText;
        public Text _ExpText;

        public Text _UpQualityNeedResNumText;
        public ItemIcon _UpQualityNeedResItemIcon;
        public CommonCostButton _UpQualityButton;

        public Button _sleevedBtn;
        public Button _totalUseBtn;
        public Button _upOneLevelBtn;

        public GameObject FullLevelNode;
        public GameObject UpQualityNode;
        public GameObject UpLevelNode;

        public Slider _expSlider;


        public Transform _SleevedDialogTransform;
        /// <summary>
        /// Set only by InitView; UpdateUI and every handler read it, so InitView must run before
        /// any of them.
        /// </summary>
        private SkillEquipModel _skillEquipModel;

        public SkillEquipStrengthenPanelAttributeItemView[] AttributeItemViews;
        /// <summary>
        /// Levels already animated by the stepped experience bar; ExpSliderAmima resets it to zero
        /// before each run.
        /// </summary>
        private int roleOldLevel;


        private void Start()
        {
            _sleevedBtn.onClick.AddListener(SleevedBtn_Click);
            _totalUseBtn.onClick.AddListener(TotalUseBtn_Click);
            _upOneLevelBtn.onClick.AddListener(UpOneLevelBtn_Click);
            _UpQualityButton.CostButton.onClick.AddListener(UpQualityBtn_Click);
            _currentSkillEquipIcon.GetComponent<LongPress>().enabled = false;
        }

        private void UpQualityBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // On success the bag's left panel and this panel are refreshed before the result
            // window is built, so the window reads the upgraded model.
            _skillEquipModel.TechEquipQualityUp((respons) =>
            {
                if (respons.Status == RequestStatus.SUCCESS)
                {
                    SkillEquipBagView.Instance.UpdateLeftPanelofData();
                    UpdateUI();

                    //升部成功
                    GameObject tmpObject = Resources.Load<GameObject>(Const.SkillEquipUpQualityResultWindow);
                    var go = Instantiate(tmpObject);

                    // Passing false keeps the window's local layout rather than its world position
                    // when it is parented under the bag view.
                    go.transform.SetParent(SkillEquipBagView.Instance.transform, false);
                    go.GetComponent<SKillEquipQualityResultWindow>().InitView(_skillEquipModel);
                }
                else
                {
                    TipsUtility.WarningTips(respons.Msg);
                }
            });
        }

        public void InitView(ItemModel itemModel)
        {
            _skillEquipModel = itemModel as SkillEquipModel;
            _NameText.text = _skillEquipModel.Name;
            UpdateUI();
        }

        /// <summary>
        /// Full level means Level has reached TotalMaxLevel. Otherwise the label shows Level over
        /// CurrentMaxLevel, such as 12/20, inside the OfficeSkillDetailLevel template.
        /// </summary>
        private void ShowLevel()
        {
            var isFullLevel = IsFullLevel();
            if (isFullLevel)
            {
                _LevelText.text = TxtConst.Instance.FullLevelLabel;
            }
            else
            {
                _LevelText.text = string.Format(TxtConst.Instance.OfficeSkillDetailLevel, string.Format("{0}/{1}", _skillEquipModel.Level, _skillEquipModel.CurrentMaxLevel));
            }
        }

        private bool IsFullLevel()
        {
            return _skillEquipModel.Level >= _skillEquipModel.TotalMaxLevel;
        }


        public void UpdateUI()
        {
            // Computed once and shared by the button state and every attribute row.
            var isFullLevel = IsFullLevel();

            ShowLevel();
            _currentSkillEquipIcon.Init(_skillEquipModel, false);
            SetButtonsState(isFullLevel);

            var attributeDatas = _skillEquipModel.Attributes;

            // Rows beyond the model's attribute count are hidden, so 3 attributes on 5 rows shows
            // the first 3.
            for (int i = 0; i < AttributeItemViews.Length; i++)
            {
                SkillEquipStrengthenPanelAttributeItemView item = AttributeItemViews[i];
                if (i < attributeDatas.Count)
                {
                    item.gameObject.SetActive(true);
                    var attributeData = attributeDatas[i];

                    if (attributeData.IsUnLock)
                    {
                        item.InitView(attributeData.Name, attributeData.Value, attributeData.IsPercent, isFullLevel);
                    }
                    else
                    {
                        // A locked attribute passes its required equip level negated in the value
                        // slot, so an unlock at level 30 arrives as -30.
                        item.InitView(attributeData.Name, -(int)attributeData.UnlockNeedEquipLevel, attributeData.IsPercent, isFullLevel);
                    }
                }
                else
                {
                    item.gameObject.SetActive(false);
                }
            }
        }

        private void SetUpQualityOtherState(bool isShow)
        {
            _UpQualityNeedResItemIcon.gameObject.SetActive(isShow);
            _UpQualityNeedResNumText.gameObject.SetActive(isShow);
        }


        private void SetButtonsState(bool isFullLevel)
        {
            // All three nodes are hidden first, so exactly one is active after the branch below.
            FullLevelNode.SetActive(false);
            UpQualityNode.SetActive(false);
            UpLevelNode.SetActive(false);

            if (isFullLevel)
            {
                FullLevelNode.SetActive(true);
            }
            else
            {
                // Below the total cap but at the current cap takes the quality-up branch; for
                // example, Level 20 with CurrentMaxLevel 20 and TotalMaxLevel 60 lands here.
                var isLevelBottleneck = _skillEquipModel.Level >= _skillEquipModel.CurrentMaxLevel;
                if (isLevelBottleneck)
                {
                    //升阶
                    var isQualityUpCostListCount2 = _skillEquipModel.QualityUpCost;
                    // Index 0 is read unconditionally, so QualityUpCost must hold at least one
                    // entry. A single entry becomes the price on the button, and the material
                    // display is hidden.
                    Item.ItemModel itemCost = isQualityUpCostListCount2[0];
                    if (isQualityUpCostListCount2.Count > 1)
                    {
                        SetUpQualityOtherState(true);

                        Item.ItemModel itemNeed = null;
                        // With two or more entries, whichever of the first two is Gold becomes the
                        // price and the other the required material. Only the first entry is
                        // tested for Gold.
                        if (isQualityUpCostListCount2[0].Type == ItemType.Gold)
                        {
                            itemCost = isQualityUpCostListCount2[0];
                            itemNeed = isQualityUpCostListCount2[1];
                        }
                        else
                        {
                            itemCost = isQualityUpCostListCount2[1];
                            itemNeed = isQualityUpCostListCount2[0];
                        }

                        _UpQualityNeedResItemIcon.Init(itemNeed, false);

                        var hasItemCount = BagModel.Instance.GetItem(itemNeed.Id, itemNeed.Type);
                        var isEnough = hasItemCount.Amount >= itemNeed.Amount;
                        // Shows owned over needed, with the owned count green when enough and gray
                        // otherwise; 3 owned of 5 needed shows a gray 3 in 3/5.
                        _UpQualityNeedResNumText.text = string.Format("{0}/{1}", isEnough ? hasItemCount.Amount.ToString().SetGreenColor() : hasItemCount.Amount.ToString().SetGrayColor(), itemNeed.Amount);
                    }
                    else
                    {
                        SetUpQualityOtherState(false);
                    }
                    UpQualityNode.SetActive(true);

                    {
                        var cost = itemCost.Amount;
                        // The price turns red when it exceeds PlayerModel.GoldNum and is white
                        // otherwise.
                        var costStr = (cost > PlayerModel.Instance.GoldNum) ? cost.ToString().SetRedColor() : cost.ToString().SetWhiteColor();
                        _UpQualityButton.Init(null, costStr, false, string.Empty);
                    }
                }
                else
                {
                    //升级
                    UpLevelNode.SetActive(true);
                    _CurrentHaveResNumText.text = string.Format(TxtConst.Instance.SkilEquipHaveCostResNumLabel, SingletonBase<SkillEquipManagerModel>.Instance.LevelUpResource);
                    // Multiplying by 1f forces float division, so 30 of 120 experience gives 0.25
                    // instead of integer 0.
                    _expSlider.value = _skillEquipModel.Exp * 1f / _skillEquipModel.MaxExp;
                    _ExpText.text = string.Format("{0}/{1}", _skillEquipModel.Exp, _skillEquipModel.MaxExp);
                }
            }
        }

        private void UpOneLevelBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Passes false where the total-use button passes true; both share the same response
            // handler.
            _skillEquipModel.LevelUp(false, UpLevelHandle);
        }

        /// <summary>
        /// Loads a prefab by resource path, centres it under the given transform and destroys it
        /// after time seconds.
        /// </summary>
        private void GenerialFX(Transform position, string fxName, float time)
        {
            //要实例化的资源
            GameObject tmpObject = Resources.Load<GameObject>(fxName);
            var go = Instantiate(tmpObject);

            go.transform.SetParent(position, false);
            go.transform.localPosition = Vector3.zero;
            Destroy(go, time);
        }

        private void AnimationAttibuteChange(List<double> upValueList)
        {
            var isFullLevel = IsFullLevel();

            // Only rows within upValueList are shown, and Attributes is indexed at the same
            // position, so it needs at least as many entries. Locked attributes are left as
            // UpdateUI drew them.
            for (int i = 0; i < AttributeItemViews.Length; i++)
            {
                var item = AttributeItemViews[i];
                if (i < upValueList.Count)
                {
                    item.gameObject.SetActive(true);
                    var attributeData = _skillEquipModel.Attributes[i];
                    if (attributeData.IsUnLock)
                    {
                        item.UpdateView(attributeData.Name, upValueList[i], attributeData.Value, attributeData.IsPercent, isFullLevel);
                    }
                }
                else
                {
                    item.gameObject.SetActive(false);
                }
            }
        }


        private void UpLevelHandle(ResponseInfo respons, List<double> upValueList, int upLevelNum, int combatRatingChanged)
        {
            if (respons.Status == RequestStatus.SUCCESS)
            {
                SkillEquipBagView.Instance.UpdateLeftPanelofData();

                // A level count of 0 still animates attributes, but ShowFx spawns nothing;
                // negative counts skip both.
                if (upLevelNum >= 0)
                {
                    AnimationAttibuteChange(upValueList);
                    StartCoroutine(ShowFx(upLevelNum));
                }

                if (_skillEquipModel.IsWear)
                {
                    // The popup receives the owner's current combat rating and the change reported
                    // in the response.
                    var myHero = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_skillEquipModel.CurrentOwnerId);
                    var a = myHero.HeroData.CombatRating;

                    var ui = PoolController.Spawn("CombatRatingPromotionCanvas");
                    ui.GetComponent<CombatRatingPromotionView>().Init(a, combatRatingChanged);
                }

                // The bar animation reads the slider's old fill now, as a tween argument, before
                // UpdateUI below writes the new ratio. Its tweens then overwrite that value as
                // they run.
                ExpSliderAmima(upLevelNum);

                UpdateUI();
            }
            else
            {
                TipsUtility.WarningTips(respons.Msg);
            }
        }

        private void ExpSliderAmima(int upLevelNum)
        {
            roleOldLevel = 0;
            UpLevelHandle(upLevelNum);
        }

        /// <summary>
        /// 等待上升动画结束回调
        /// </summary>
        private void UpLevelHandle(int upLevelNum)
        {
            var tempSkillEquipManagerModel = SingletonBase<TemplateCenter>.Instance;
            // While roleOldLevel is below upLevelNum, each call fills the bar to 1 in 0.05
            // seconds, starting from 0 if the previous step left it full. It then calls itself 0.2
            // seconds later, ignoring time scale. Once the count is reached, the bar runs from its
            // fill (or from 0 if full) to Exp over MaxExp. For upLevelNum 2 starting at 0.5, the
            // bar goes 0.5 to 1, then 0 to 1, then 0 to the new ratio.
            var tempNextRoleLevel = upLevelNum;
            //roleOldLevel原始等级
            //tempNextRoleLevel变化后的级别
            if (tempNextRoleLevel > roleOldLevel)
            {
                roleOldLevel++;
                // The exact comparison with 1 holds because each step's OnComplete sets the value
                // to exactly 1.
                if (_expSlider.value == 1)
                {
                    DOTween.To(x =>
                    {
                        _expSlider.value = x;
                        // The text shows MaxExp scaled by the fill and truncated, so 0.5 of 120
                        // shows 60/120.
                        _ExpText.text = string.Format("{0}/{1}", (int)(_skillEquipModel.MaxExp * x), _skillEquipModel.MaxExp);
                    }, 0, 1, 0.05f).OnComplete(() =>
                    {
                        _expSlider.value = 1;

                    });
                }
                else
                {
                    DOTween.To(x =>
                    {
                        _expSlider.value = x;
                        _ExpText.text = string.Format("{0}/{1}", (int)(_skillEquipModel.MaxExp * x), _skillEquipModel.MaxExp);
                    }, _expSlider.value, 1, 0.05f).OnComplete(() =>
                    {
                        _expSlider.value = 1;
                    });
                }


                DOVirtual.DelayedCall(0.2f, () =>
                {
                    UpLevelHandle(upLevelNum);
                }, true);

            }
            else
            {
                float tmp = 0;
                if (_expSlider.value != 1)
                {
                    tmp = _expSlider.value;
                }

                DOTween.To(x =>
                {
                    _expSlider.value = x;
                    _ExpText.text = string.Format("{0}/{1}", (int)(_skillEquipModel.MaxExp * x), _skillEquipModel.MaxExp);
                }, tmp, _skillEquipModel.Exp * 1f / (_skillEquipModel.MaxExp), 0.05f).OnComplete(() =>
                {
                    _expSlider.value = _skillEquipModel.Exp * 1f / (_skillEquipModel.MaxExp);
                    Debug.Log("roleOldLevel" + roleOldLevel);
                });
            }
        }

        /// <summary>
        /// Spawns one ForceUp effect per gained level, each living 0.4 seconds, with
        /// WaitForRealSeconds(0.23f) between spawns. The coroutine runs on this object, so
        /// deactivating the panel stops it.
        /// </summary>
        private IEnumerator ShowFx(int upLevelNum)
        {
            for (int i = 0; i < upLevelNum; i++)
            {
                GenerialFX(_currentSkillEquipIcon.transform, "ForceUp", 0.4f);
                yield return new WaitForRealSeconds(0.23f);
            }
        }

        private void TotalUseBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            _skillEquipModel.LevelUp(true, UpLevelHandle);
        }


        private void SleevedBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The first active Canvas under this hierarchy's root hosts the dialog; when none is
            // found the click only plays the sound.
            var canvas = this.transform.root.GetComponentInChildren<Canvas>();
            if (canvas)
            {
                var layer = canvas.transform;

                SuitEfftActiveStatus isEffectActive = SuitEfftActiveStatus.None;
                //只有当装备穿戴时候才有装备套装效果激活状态判断
                if (this._skillEquipModel.IsWear)
                {
                    SkillEquipSlotsManagerModel skillEquipSlotsManagerModel = this._skillEquipModel.SlotsManager;
                    isEffectActive = skillEquipSlotsManagerModel.CheckSuitStatus(this._skillEquipModel.SuitModel.Id);
                }

                SkillEquipSleevedInfoDialog.Craete(_skillEquipModel.SuitModel, layer, _SleevedDialogTransform.GetComponent<RectTransform>(), null, isEffectActive);
            }
        }
    }
}
