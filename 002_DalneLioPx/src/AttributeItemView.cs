/*
 * Fills one attribute row of a weapon panel from a SuperWeaponAttributeData. Init is the only
 * entry point. It loads the attribute icon, then the Type set on the component picks how the
 * slider, name, value and percent texts are formatted. A second switch on Type decides which of
 * the percent, strength-delta and quality texts are shown. Last, the fill image is tinted by how
 * full the slider ended up. Type must be set before Init runs, since both switches read it.
 */
using DalneLio;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ AttributeItemView ")]
    public class AttributeItemView : MonoBehaviour
    {
        /// <summary>
        /// Original rows show the current value only. Result rows also show what a pending
        /// strengthen or quality upgrade would change.
        /// </summary>
        public enum AttributeItemType
        {
            StrengthOriginal,
            QualityOriginal,
            StrengthResult,
            QualityResult
        }

        /// <summary>
        /// Chooses the formatting branch and the visible texts in Init, so it must hold the
        /// intended value before Init is called.
        /// </summary>
        public AttributeItemType Type;
        public SuperWeaponAttributeData SuperWeaponAttributeData;
        [SerializeField]
        private Slider _processImage;
        [SerializeField]
        private Text _attributeNameText;
        [SerializeField]
        private Text _processValueText;
        [SerializeField]
        private Text _processPercentText;
        [SerializeField]
        private Text _strengthResultText;
        [SerializeField]
        private Text _qualityResultText;
        [SerializeField]
        private Image _attributeIcon;
        public Image _fillImage;//填充背景颜色不一样
        /// <summary>
        /// Fill colour used when the slider value is 0.8 or less; above 0.8 the fill turns green.
        /// </summary>
        private Color oringe = new Color(245/255f, 93/255f, 22/255f, 1);

        public void Init(SuperWeaponAttributeData data)
        {
            this.SuperWeaponAttributeData = data;
            // The template list is indexed directly by the enum value of ValueType, so every
            // ValueType must have a template at that position.
            var attTypeTemp = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)data.ValueType];
            // The sprite path is the CharacterAttributeSprite prefix plus the template's Icon
            // name. A copy of the loaded sprite is assigned, so the asset must exist under
            // Resources.
            _attributeIcon.sprite =
                Instantiate(Resources.Load<Sprite>(Const.CharacterAttributeSprite + attTypeTemp.Icon));

            switch (Type)
            {
                case AttributeItemType.StrengthOriginal:
                case AttributeItemType.QualityOriginal:
                    // The slider shows current over max. For example, 30 of 120 gives 0.25.
                    // Unity's Slider clamps the value to its own min and max range.
                    _processImage.value = (float)data.CurrentValue / (float)data.MaxValue;
                    if (data.IsPercent)
                    {
                        // Percent values are stored as fractions and shown times 100. A value of
                        // 0.125 becomes "Name+12.50%". A negative value gets no extra "+", because
                        // the format already prints the minus sign.
                        _attributeNameText.text = data.CurrentValue < 0 ?
                             (data.Name + string.Format("{0:F2}%", data.CurrentValue * 100)) :
                             (data.Name + "+" + string.Format("{0:F2}%", data.CurrentValue * 100));
                        // Shows current over max as two percentages. For example, 0.125 and 0.5
                        // give "12.50%/50.00%".
                        _processValueText.text = string.Format("{0:F2}%", data.CurrentValue * 100) + "/" + string.Format("{0:F2}%", data.MaxValue * 100);
                    }
                    else
                    {
                        _attributeNameText.text = data.CurrentValue < 0 ?
                          (data.Name + (int)data.CurrentValue) :
                          (data.Name + "+" + (int)data.CurrentValue);
                        _attributeNameText.text = data.Name + "+" + (int)data.CurrentValue;
                        _processValueText.text = (int)data.CurrentValue + "/" + (int)data.MaxValue;
                    }
                    // The percent-of-max text, for example 30 of 120 gives "25.00%". Both Original
                    // types set it, but only StrengthOriginal shows it.
                    _processPercentText.text = string.Format("{0:F2}%", (data.CurrentValue / data.MaxValue) * 100);
                    break;

                case AttributeItemType.StrengthResult:
                    _processImage.value = (float)data.CurrentValue / (float)data.MaxValue;
                    if (data.IsPercent)
                    {
                        _attributeNameText.text = data.Name + "+" + string.Format("{0:F2}%", data.CurrentValue * 100);
                        // WaitValue is the pending change. It gets a "+" only when it is not
                        // negative, and it is coloured red when negative and green otherwise, so 0
                        // shows as "+0.00%" in green.
                        _strengthResultText.text = data.WaitValue < 0 ? string.Format("{0:F2}%", data.WaitValue * 100) : "+" + string.Format("{0:F2}%", data.WaitValue * 100);
                        _strengthResultText.color = data.WaitValue < 0 ? Color.red : Color.green;
                        _processValueText.text = string.Format("{0:F2}%", (float)data.CurrentValue * 100) + "/" + string.Format("{0:F2}%", data.MaxValue * 100);
                    }
                    else
                    {
                        _attributeNameText.text = data.Name + "+" + (int)data.CurrentValue;
                        // Prepending string.Empty turns the int into text; a negative int already
                        // carries its own minus sign.
                        _strengthResultText.text = data.WaitValue < 0 ? (string.Empty + (int)data.WaitValue) : ("+" + (int)data.WaitValue);
                        _strengthResultText.color = data.WaitValue < 0 ? Color.red : Color.green;
                        _processValueText.text = (int)data.CurrentValue + "/" + (int)data.MaxValue;
                    }
                    _processPercentText.text = string.Format("{0:F2}%", (data.CurrentValue / data.MaxValue) * 100);
                    break;

                case AttributeItemType.QualityResult:
                    // Quality results preview the value after the upgrade reward against the
                    // upgraded maximum. reserve is how far the maximum grows. For example, current
                    // 40, reward 10, max 120 and upgrade max 150 give a slider of 50/150 ≈ 0.33
                    // and a reserve of 30.
                    float currValue = ((float)data.CurrentValue + (float)data.UpgradeRewardValue);
                    float upgradeMaxValue = (float)data.UpgradeMaxValue;
                    float reserve = ((float)data.UpgradeMaxValue - (float)data.MaxValue);
                    _processImage.value = (currValue / upgradeMaxValue);
                    if (data.IsPercent)
                    {
                        _attributeNameText.text = data.Name;
                        _processValueText.text = string.Format("{0:F2}%", currValue * 100) + "/" + string.Format("{0:F2}%", upgradeMaxValue * 100);
                        // The localized SuperWeaponQualityUpInfo format receives the reward as
                        // argument 0 and the max growth as argument 1.
                        _qualityResultText.text = string.Format(TxtConst.Instance.SuperWeaponQualityUpInfo, string.Format("{0:F2}%", (float)data.UpgradeRewardValue * 100), string.Format("{0:F2}%", reserve * 100));
                    }
                    else
                    {
                        _attributeNameText.text = data.Name;
                        _processValueText.text = (int)currValue + "/" + (int)upgradeMaxValue;
                        _qualityResultText.text = string.Format(TxtConst.Instance.SuperWeaponQualityUpInfo, (int)data.UpgradeRewardValue, (int)reserve);
                    }
                    // Set here for completeness, but the visibility switch below hides the percent
                    // text for QualityResult.
                    _processPercentText.text = string.Format("{0:F2}%", (currValue / upgradeMaxValue) * 100);
                    break;
            }

            //显示隐藏处理
            switch (Type)
            {
                // StrengthOriginal shows only the percent. StrengthResult adds the signed strength
                // delta. QualityOriginal hides all three extra texts, and QualityResult shows only
                // the quality upgrade text.
                case AttributeItemType.StrengthOriginal:
                    _processPercentText.gameObject.SetActive(true);
                    _strengthResultText.gameObject.SetActive(false);
                    _qualityResultText.gameObject.SetActive(false);
                    break;

                case AttributeItemType.StrengthResult:
                    _processPercentText.gameObject.SetActive(true);
                    _strengthResultText.gameObject.SetActive(true);
                    _qualityResultText.gameObject.SetActive(false);
                    break;

                case AttributeItemType.QualityOriginal:
                    _processPercentText.gameObject.SetActive(false);
                    _strengthResultText.gameObject.SetActive(false);
                    _qualityResultText.gameObject.SetActive(false);
                    break;

                case AttributeItemType.QualityResult:
                    _processPercentText.gameObject.SetActive(false);
                    _strengthResultText.gameObject.SetActive(false);
                    _qualityResultText.gameObject.SetActive(true);
                    break;
            }

            //设置免填充图标颜色
            if (_processImage.value > 0.8f)
                _fillImage.color = Color.green;
            else
                _fillImage.color = oringe;
        }
    }
}
