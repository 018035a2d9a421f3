/*
 * Holds inspector references for a reward item: quality frame, shard icon, name text and a
 * not-obtained marker. It has no behaviour of its own.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [System.Obsolete("不再使用的脚本")]
    [AddComponentMenu("DalneLio/Px/ WinTreasureBoxItemView ")]
    public class WinTreasureBoxItemView : MonoBehaviour
    {
        //品质框
        public Image QualityFrameImage;

        //碎片icon
        public Image shard;

        //物品名称
        public Text numNameText;

        public GameObject noGetText;
    }
}
