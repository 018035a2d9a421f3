/*
 * Drives the hero's Hollywood level panel: quality markers, rank name and colour, experience bar,
 * level text and the row of experience items. InitView stores the window and hero, and UpdateView
 * redraws everything from the hero's HollywoodData. Using an item runs UseExpMis, then
 * HeroHollywoodData.UseExpItem, then UpLevelHandle. UpLevelHandle replays each gained level as a
 * short bar fill, calls the window for effects, and reschedules itself every 0.8 s until the
 * stored old level reaches the new one. HollywoodHeroInfoWindow.viewLock stays set during this and
 * is cleared by the cap check or the final tween.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DG.Tweening;

namespace DalneLio.Px
{
    public class HollywoodAttributeHandleView : MonoBehaviour
    {

        public Text _RankText;
        /// <summary>
        /// Marker i is drawn in normal colour when i ≤ Quality, so marker 0 is lit even at quality
        /// 0.
        /// </summary>
        public GameObject[] _goldenManObjs;

        [SerializeField]
        private Slider expSlider;

        [SerializeField]
        private Text expText;

        [SerializeField]
        private Text levelText;

        [SerializeField]
        private GameObject levelMaxText;

        /// <summary>
        /// UpdateView and UseExpMis index hollywData.RequiredItemModels at the same position as
        /// this array, so that list needs at least as many entries as there are views.
        /// </summary>
        [SerializeField]
        private HollywoodMiscItemView[] miscItemViews;

        // 使用经验探索补丁以前的等级，保证不管底层怎么加都不会涨级两次
        private int roleOldLevel;

        /// <summary>
        /// Static count of uses per item ID, shared by every instance and not cleared here. A key
        /// is added with count 1 on its first use.
        /// </summary>
        public static Dictionary<int, int> itemUseNums = new Dictionary<int, int>();

        public HeroModel _heroModel;

        HollywoodHeroInfoWindow _window;

        /// <summary>
        /// Result of the latest UseExpItem call. UpLevelHandle's delayed repeats and its completion
        /// step read this field, not their argument.
        /// </summary>
        private ExpLevelIncrement _inCrement;

        /// <summary>
        /// Last combat rating popup spawned. It is hidden before the next one is spawned when the
        /// rating changed.
        /// </summary>
        private Transform _tempCombatRatingPromotion;

        // 是否升阶了
        private bool isUpQuality;

        // 初始化
        public void InitView(HollywoodHeroInfoWindow window, HeroModel heroModel)
        {
            _window = window;

            _heroModel = heroModel;

            UpdateView();
        }

        public void UpdateView()
        {

            var hollywData = _heroModel.HollywoodData;

            for (int i = 0; i < _goldenManObjs.Length; i++)
            {
                if (i <= hollywData.Quality)
                {
                    _goldenManObjs[i].SetChildUIToNormalColor();
                }
                else
                {
                    _goldenManObjs[i].SetChildUIToGrayColor();
                }
            }

            for (int i = 0; i < miscItemViews.Length; i++)
            {
                miscItemViews[i].InitItem(this, SingletonBase<BagModel>.Instance.GetItem(hollywData.RequiredItemModels[i].Id, ItemType.HollyWood) as HollywoodItemModel, i);
            }

            Color color;

            List<HollywoodQualityTemplate> list = SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates;

            // Quality is used directly as an index into the quality template list, so it must fall
            // inside that list.
            ColorUtility.TryParseHtmlString(list[hollywData.Quality].Color, out color);

            _RankText.color = color;

            _RankText.text = list[hollywData.Quality].Name;

            expSlider.value = hollywData.Exp * 1f / hollywData.MaxExp;

            expText.text = string.Format("{0}/{1}", hollywData.Exp, hollywData.MaxExp);

            levelText.text = string.Format("{0}/{1}", hollywData.Level, hollywData.MaxLevel);
        }

        /// <summary>
        /// 是否等级满限制
        /// </summary>
        public static bool IsHollywoodLevelMaxLimit(HeroHollywoodData hollywData)
        {
            // Capped only when both hold: quality is at the last template and level has reached
            // MaxLevel. Example with 5 templates: Quality 4 at level 60 of 60 is capped, but
            // Quality 3 at 60 of 60 is not.
            bool one = hollywData.Quality >= SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates.Count - 1;

            bool two = hollywData.Level >= hollywData.MaxLevel;

            return one && two;
        }

        /// <summary>
        /// 添加经验物品
        /// </summary>
        public void UseExpMis(int itemID, int index)
        {
            var hollywData = _heroModel.HollywoodData;

            // 动画播放，屏蔽使用
            if (isUpQuality)
            {
                return;
            }

            // The lock is taken before the cap check and released on that early return. Otherwise
            // it stays set until UpLevelHandle's final tween completes.
            HollywoodHeroInfoWindow.viewLock = true;

            if (IsHollywoodLevelMaxLimit(hollywData))
            {
                TipsUtility.WarningTips(TxtConst.Instance.HollywoodLevelmaxLimitTip);
                HollywoodHeroInfoWindow.viewLock = false;
                return;
            }

            int combatRatingIncrement;

            // Returns the old and new level. The out parameters report whether quality rose and by
            // how much the combat rating changed.
            _inCrement = hollywData.UseExpItem(itemID, out isUpQuality, out combatRatingIncrement);

            // roleOldLevel is the counter that UpLevelHandle steps up, one per pass, until it
            // reaches NewLevel.
            roleOldLevel = _inCrement.OldLevel;

            miscItemViews[index].UpdateView(SingletonBase<BagModel>.Instance.GetItem(hollywData.RequiredItemModels[index].Id, ItemType.HollyWood) as HollywoodItemModel);

            // The previous popup is hidden only when the rating changed. A new one is spawned on
            // every use and set up with the current rating and the increment.
            if (combatRatingIncrement != 0 && _tempCombatRatingPromotion != null)
            {
                _tempCombatRatingPromotion.gameObject.SetActive(false);
            }

            _tempCombatRatingPromotion = PoolController.Spawn("CombatRatingPromotionCanvas");

            _tempCombatRatingPromotion.GetComponent<CombatRatingPromotionView>().Init(_heroModel.HeroData.CombatRating, combatRatingIncrement);

            // The remaining count is read again from the bag after the use, so the item row shows
            // the amount left.
            HollywoodItemModel hollywItemModel = HollywoodItemModel.Create(itemID, SingletonBase<BagModel>.Instance.GetItem(itemID, ItemType.HollyWood).Amount);
            miscItemViews[index].UpdateRemainingNum(hollywItemModel);

            //用于信息打点
            if (itemUseNums.ContainsKey(itemID))
            {
                itemUseNums[itemID]++;
            }
            else
            {
                itemUseNums.Add(itemID, 1);
            }

            UpLevelHandle(_inCrement);
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void UpLevelHandle(ExpLevelIncrement inCrement)
        {
            // Each pass handles one level. While roleOldLevel < NewLevel, it notifies the window,
            // increments roleOldLevel, fills the bar in 0.05 s, plays the level-up effect and
            // calls itself again after 0.8 s. Example: old level 5, new level 7. The passes at 5
            // and 6 each fill the bar, and the third pass, at 7, tweens to the final Exp/MaxExp
            // ratio.
            TemplateCenter templateCenter = SingletonBase<TemplateCenter>.Instance;
            HeroHollywoodData hollywData = _heroModel.HollywoodData;

            // The level text converts the total level through GetHollywoodQualityLevel before
            // showing it against MaxLevel.
            levelText.text = string.Format("{0}/{1}", templateCenter.GetHollywoodQualityLevel(roleOldLevel), hollywData.MaxLevel);

            int newLevel = inCrement.NewLevel;

            if (newLevel > roleOldLevel)
            {
                _window.OnClickItem();

                roleOldLevel++;

                // A value of exactly 1 means the previous pass ended full, so this fill restarts
                // from 0; otherwise it continues from the current value.
                if (expSlider.value == 1)
                {
                    DOTween.To(x =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(templateCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel) * x), templateCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel));
                    }, 0, 1, 0.05f).OnComplete(() =>
                    {
                        Debug.Log("roleOldLevel" + roleOldLevel);
                        _window.GenerialFX("Char_up", 0.8f);
                    });
                }
                else
                {
                    DOTween.To(x =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(templateCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel) * x), templateCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel));
                    }, expSlider.value, 1, 0.05f).OnComplete(() =>
                    {
                        Debug.Log("roleOldLevel" + roleOldLevel);
                        _window.GenerialFX("Char_up", 0.8f);
                    });
                }

                // The third argument true makes the delay ignore Time.timeScale.
                DOVirtual.DelayedCall(0.8f, () =>
                {
                    UpLevelHandle(_inCrement);
                }, true);
            }
            else
            {
                // Final pass: the bar starts from 0 after a full fill, otherwise from where it is,
                // and tweens to the current Exp/MaxExp.
                float toValue = 0;

                if (expSlider.value != 1)
                {
                    toValue = expSlider.value;
                }

                levelText.text = string.Format("{0}/{1}", templateCenter.GetHollywoodQualityLevel(roleOldLevel), hollywData.MaxLevel);

                DOTween.To(x =>
                {
                    expSlider.value = x;
                    expText.text = string.Format("{0}/{1}", (int)(templateCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel) * x), templateCenter.GetMaxExpByHollywoodTotalLevel(roleOldLevel));
                }, toValue, hollywData.Exp * 1f / hollywData.MaxExp, 0.05f).OnComplete(() =>
                {
                    Debug.Log("roleOldLevel" + roleOldLevel);
                    HollywoodHeroInfoWindow.viewLock = false;
                    // When quality rose, the old rank comes from the level template at OldLevel -
                    // 1, with levels treated as one-based here. The panel is then redrawn and the
                    // window opens the rank-up result with the old and new quality.
                    if (isUpQuality)
                    {
                        isUpQuality = false;

                        int oldRank = templateCenter.HollywoodLevelTemplates[_inCrement.OldLevel - 1].Quality;

                        UpdateView();
                        _window.EnterHollywoodUpRankResultWindow(oldRank, hollywData.Quality);
                    }
                });
            }
        }

        /// <summary>
        /// 添加经验包
        /// </summary>
        public void OnExpPotionItemClick(int itemID, int index)
        {
            // Experience potions go through the same path as the other experience items.
            UseExpMis(itemID, index);
        }
    }
}
