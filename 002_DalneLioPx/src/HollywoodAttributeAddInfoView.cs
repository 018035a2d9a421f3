/*
 * Shows the hero's accumulated attribute bonuses and the bonus the next level would add. InitView
 * adds the hero's own already-added bonus to HollywoodModel's total and reads the sum as a float
 * array indexed by attribute type. It fills seven text rows through ShowInAddPeroperty, optionally
 * tweening each number from the last value shown. It then shows the first nonzero next-level bonus
 * with its name, or a max-level label when HollywoodAttributeHandleView reports the level cap.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;

namespace DalneLio.Px
{
    public class HollywoodAttributeAddInfoView : MonoBehaviour
    {
        /// <summary>
        /// Row i shows the attribute passed with index i in InitView, in the order HP, ATK, DEF,
        /// SPD, CRI_RATE_REDUCE, CRI_RATE, CRI_HURT. The array needs at least seven entries.
        /// </summary>
        public Text[] _AttributeAddTexts;

        public Text _NextAttributeAddText;

        public Button _CloseButton;

        private HeroModel _heroModel;
        private UnityEngine.Events.UnityAction _closeAction;

        /// <summary>
        /// Last value shown for each attribute type, indexed by the PropertyType number, with
        /// eleven slots. It is the start point of each tween. Every slot starts at zero, so the
        /// first animated display counts up from 0. It is updated only when a tween completes, not
        /// on the non-animated path.
        /// </summary>
        private float[] _oldValues = new float[11];

        void Start()
        {
        }

        public void InitView(HeroModel heroModel, UnityEngine.Events.UnityAction closeAction, bool isShowAni = false)
        {
            _closeAction = closeAction;
            _heroModel = heroModel;

            var hollywData = heroModel.HollywoodData;

            // The total shown is the hero's own added bonus plus HollywoodModel's global
            // TotalAddtional.
            var alreadyAdd = (hollywData.AlreadyAdditonal.Clone()) + SingletonBase<HollywoodModel>.Instance.TotalAddtional;

            var alreadyList = alreadyAdd.GetAttributeInCeates();

            ShowInAddPeroperty(0, PropertyType.HP, alreadyList, isShowAni);
            ShowInAddPeroperty(1, PropertyType.ATK, alreadyList, isShowAni);
            ShowInAddPeroperty(2, PropertyType.DEF, alreadyList, isShowAni);
            ShowInAddPeroperty(3, PropertyType.SPD, alreadyList, isShowAni);
            ShowInAddPeroperty(4, PropertyType.CRI_RATE_REDUCE, alreadyList, isShowAni);
            ShowInAddPeroperty(5, PropertyType.CRI_RATE, alreadyList, isShowAni);
            ShowInAddPeroperty(6, PropertyType.CRI_HURT, alreadyList, isShowAni);

            var nextLevelAdd = hollywData.NextLevelAdditonal;

            string addText = string.Empty;

            float[] nextLevelAddPowerLists = nextLevelAdd.GetAttributeInCeates();

            HeroAttributeTypeTemplate propertyName = null;

            // Only the first attribute whose next-level bonus is larger than 1e-5 in absolute
            // value is shown, and the loop index is used as the attribute type. Indices above 3
            // hold fractions and are shown as percentages, so 0.015 becomes "1.50%". The rest are
            // shown as plain numbers.
            for (int i = 0; i < nextLevelAddPowerLists.Length; i++)
            {
                if (Mathf.Abs(nextLevelAddPowerLists[i]) > 1e-05f)
                {
                    if (i > 3)
                    {
                        addText = string.Format("{0:F2}%", Convert.ToDouble(nextLevelAddPowerLists[i]) * 100);
                    }
                    else
                    {
                        addText = nextLevelAddPowerLists[i].ToString();
                    }
                    propertyName = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[i];
                    break;
                }
            }

            // If every entry is near zero, the name falls back to template 0 and addText stays
            // empty, so the text reads just "Name +" unless the max-level label replaces it.
            propertyName = propertyName ?? SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[0];

            if (HollywoodAttributeHandleView.IsHollywoodLevelMaxLimit(heroModel.HollywoodData))
            {
                _NextAttributeAddText.text = TxtConst.Instance.HollywoodLevelmaxLimitlabel;
            }
            else
            {
                _NextAttributeAddText.text = string.Format("{0} +{1}", propertyName.Name, addText);
            }
        }

        /// <summary>
        /// index picks the text row; type picks both the template and the value. Types above 3 are
        /// fractions shown as percentages with two decimals (0.0375 shows "+3.75%"). Types 0 to 3
        /// are truncated to integers (152.8 shows "+152"). With isShowAni, DOTween moves from
        /// _oldValues[type] to the new value over one second and rewrites the text at each step.
        /// The integer branch truncates both ends before tweening.
        /// </summary>
        private void ShowInAddPeroperty(int index, PropertyType id, float[] alreadyLists, bool isShowAni = false)
        {
            int type = (int)id;

            HeroAttributeTypeTemplate temp = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[type];

            if (type > 3)
            {
                if (isShowAni)
                {
                    float newValue = alreadyLists[type];
                    DOTween.To(x => { _AttributeAddTexts[index].text = string.Format("{0} +{1:F2}%", temp.Name, Convert.ToDouble(x) * 100); }, _oldValues[type], newValue, 1)
                        .OnComplete(() => { _oldValues[type] = newValue; });
                }
                else
                {
                    _AttributeAddTexts[index].text = string.Format("{0} +{1:F2}%", temp.Name, Convert.ToDouble(alreadyLists[type]) * 100);
                }
            }
            else
            {
                if (isShowAni)
                {
                    float newValue = alreadyLists[type];
                    DOTween.To(x => { _AttributeAddTexts[index].text = string.Format("{0} +{1}", temp.Name, (int)(x)); }, (int)_oldValues[type], (int)newValue, 1)
                        .OnComplete(() => { _oldValues[type] = newValue; });
                }
                else
                {
                    _AttributeAddTexts[index].text = string.Format("{0} +{1}", temp.Name, (int)alreadyLists[type]);
                }
            }
        }
    }
}
