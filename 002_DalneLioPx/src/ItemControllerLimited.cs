/*
 * Feeds mail entries into an InfiniteScroll that reuses a fixed set of item objects. After setup
 * it listens for item updates and sizes the content to hold every mail. RefreshData swaps in a new
 * list and rebinds the item objects currently in use. Each item is told only its index, and an
 * index outside the list hides the item.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol;

namespace DalneLio.Px
{
    [RequireComponent(typeof(InfiniteScroll))]
    public class ItemControllerLimited : UIBehaviour, IInfiniteScrollSetup
    {
        List<Mail> m_itemList;
        InfiniteScroll infiniteScroll;
        /// <summary>
        /// Holds the mail count; it stays -1 until RefreshData runs, so before then every index
        /// counts as out of range.
        /// </summary>
        int max = -1;


        InfiniteScroll InfiScroll
        {
            get
            {
                if (infiniteScroll != null)
                {
                    return infiniteScroll;
                }
                if (infiniteScroll == null)
                {
                    infiniteScroll = GetComponent<InfiniteScroll>();
                }
                return infiniteScroll;
            }
        }

        public void RefreshData(List<Mail> dataList)
        {
            m_itemList = dataList;

            max = m_itemList.Count;

            ResetSizeDelta();

            // Visible items are rebound with consecutive indices, starting from the scroll's
            // current first item number.
            var tempCount = InfiScroll.CurrentItemNo;
            for (int i=0;i< InfiScroll.ItemList.Count;i++)
            {
                OnUpdateItem(tempCount++,InfiScroll.ItemList[i].gameObject);
            }
        }

        public void OnPostSetupItems()
        {
            InfiScroll.onUpdateItem.AddListener( OnUpdateItem);
            var temp= this.GetComponentInParent<ScrollRect>();
            temp.movementType = ScrollRect.MovementType.Elastic;
            ResetSizeDelta();
        }

        public void ResetSizeDelta()
        {
            RectTransform rt = GetComponent<RectTransform>();
            Vector2 sizeDelta = rt.sizeDelta;
            // Content height is item size times count: 12 mails at ItemScale 80 give 960.
            sizeDelta.y = InfiScroll.ItemScale * max;
            rt.sizeDelta = sizeDelta;
        }

        public void OnUpdateItem(int itemCount, GameObject obj)
        {
            if (itemCount < 0 || itemCount >= max)
            {
                obj.SetActive(false);
                return;
            }
            obj.SetActive(true);
            MailItemView itemView = obj.GetComponentInChildren<MailItemView>();
            itemView.InitItem(itemCount);
        }
    }
}
