/*
 * Fills one attribute row. A non-negative value is a green bonus: a percent is multiplied by 100
 * with two decimals (0.125 gives "+12.50%"), otherwise the value is floored (37.9 gives "+37"). A
 * negative value marks a locked attribute: the name is grayed, and the unlock text gets the
 * absolute value (-20 gives 20).
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipAttributeItemView : MonoBehaviour {
        public Text _LeftAttributeText;
        public Text _RightValueText;

        public void InitView(string attibuteName, double value,bool isPercent) {
            if (value >= 0)
            {
                // Rich text is off so the plain name shows literally.
                _LeftAttributeText.supportRichText = false;
                _LeftAttributeText.text = attibuteName;
                if (isPercent)
                {
                    _RightValueText.text = DataConvertUtility.SetGreenColor(string.Format("+{0:F2}%", value*100));
                }
                else {
                     _RightValueText.text = DataConvertUtility.SetGreenColor(string.Format("+{0}", Mathf.FloorToInt((float)value)));
                
                }
            }
            else {
                // Rich text is on because the gray name is wrapped in markup.
                _LeftAttributeText.supportRichText = true;
                _LeftAttributeText.text = DataConvertUtility.SetGrayColor(attibuteName);
                _RightValueText.text =DataConvertUtility.SetWhiteColor(string.Format(TxtConst.Instance.SkilEquipUnlockLevelTips,Mathf.Abs((int)value)));
            }
            
            
        }
    }
}
