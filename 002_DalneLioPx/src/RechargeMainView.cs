/*
 * Keeps a list of recharge items and exposes the transform at a fixed child path where they are
 * listed; BuyItem takes an item id, matching the callback RechargeItem.Init accepts.
 */
using DalneLio.Px;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RechargeMainView ")]
    public class RechargeMainView : MonoBehaviour
    {
        // 子物体路径
        private const string ItemListPath = "FrontPanle/FrontPanle/ItemMask/ItemList";

        /// <summary>
        /// 存储 充值项
        /// </summary>
        public List<RechargeItem> Items = new List<RechargeItem>();

        public Transform ItemListTransform
        {
            // Looked up again on each read; null if the path is missing.
            get { return transform.Find(ItemListPath); }
        }

        public void BuyItem(int id)
        {
        }
    }
}
