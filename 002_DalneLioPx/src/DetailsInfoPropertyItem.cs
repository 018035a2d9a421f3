/*
 * Fills one stat row with an icon, a label and a value. InitItem sets all three; SetNum replaces
 * only the value text.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using I2.Loc;

namespace DalneLio.Px
{
    ///<summary> 属性模块 </summary>  
    public class DetailsInfoPropertyItem : MonoBehaviour
    {
        [SerializeField]
        Image iconImage;
        [SerializeField]
        Text titleText;
        [SerializeField]
        Text numImage;
        private void Reset()
        { }

        public void InitItem(string path, string title, string num, bool isPercentage = false)
        {
            // The icon is kept when there is no Image reference or the path is empty.
            if (iconImage && !string.IsNullOrEmpty(path))
            {
                iconImage.sprite = Resources.Load<Sprite>(path);
            }
            titleText.text = title;
            if (isPercentage)
            {
                numImage.text = string.Format("{0:F2}%", Convert.ToDouble(num) * 100);
            }
            else
            {
                numImage.text = num;
            }
        }
        public void SetNum(string numStr)
        {
            numImage.text = numStr;
        }

    }
}
