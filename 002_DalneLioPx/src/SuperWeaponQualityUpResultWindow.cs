/*
 * Fills three parallel columns of text labels with the attribute changes an upgrade grants, then
 * shows the window; the close handler only hides it again. Row i of every column reads entry i of
 * the passed list, so the list must hold at least as many entries as the longest column.
 */
using UnityEngine;
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    ///  封神界面——进阶后属性变化加成界面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ SuperWeaponQualityUpResultWindow ")]
    public class SuperWeaponQualityUpResultWindow : MonoBehaviour
    {

        public List<Text> NameTextList;
        public List<Text> CurrentTextList;
        public List<Text> LimitTextList;

        public void Show(List<SuperWeaponAttributeData> list)
        {
            for (int i = 0; i < this.NameTextList.Count; i++)
            {
                this.NameTextList[i].text = EnumConverter.PropertyType2Name(list[i].ValueType) + ":";
            }

            for (int i = 0; i < this.CurrentTextList.Count; i++)
            {
                if (list[i].IsPercent)
                {
                    // Percent values are stored as fractions and printed with two decimals, so
                    // CurrentValue 0.125 and reward 0.01 give "12.50%  +1.00%", with the bonus
                    // coloured lime.
                    this.CurrentTextList[i].text = string.Format("{0:F2}%",list[i].CurrentValue*100d) + "<color=lime>  +" + string.Format("{0:F2}%", list[i].UpgradeRewardValue * 100d) + "</color>";
                }
                else
                {
                    // Flat values are cast to int, which truncates, so 150.7 shows as 150.
                    this.CurrentTextList[i].text = (int)list[i].CurrentValue + "<color=lime>  +" + (int)list[i].UpgradeRewardValue + "</color>";
                }
            }

            for (int i = 0; i < this.LimitTextList.Count; i++)
            {
                // The limit bonus is not stored directly but derived as the new maximum minus the
                // current one, e.g. 0.30 - 0.25 gives "+5.00%".
                float num = (float)list[i].UpgradeMaxValue - (float)list[i].MaxValue;
                if (list[i].IsPercent)
                {
                    this.LimitTextList[i].text = string.Format("{0:F2}%",list[i].MaxValue*100d) + "<color=lime>  +" + string.Format("{0:F2}%", num * 100f) + "</color>";
                }
                else
                {
                    this.LimitTextList[i].text = (int)list[i].MaxValue + "<color=lime>  +" + (int)num + "</color>";
                }
            }

            gameObject.SetActive(true);
        }

        public void OnClickCloseBtn()
        {
            gameObject.SetActive(false);

        }
    }
}
