/*
 * Writes one title string into every Text in TitleTexts.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RewardTitle ")]
    public class RewardTitle : MonoBehaviour
    {
        public List<Text> TitleTexts;
        public void Init(string title)
        {
            foreach (var item in TitleTexts)
            {
                item.text = title;
            }
        }
    }
}
