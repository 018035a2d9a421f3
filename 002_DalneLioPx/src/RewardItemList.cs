/*
 * Lays out items in pooled pages of up to ten icons each. It records every spawned page and icon
 * so that OnDespawned can return them all to the pool.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RewardItemList ")]
    public class RewardItemList : MonoBehaviour
    {
        private const string ItemPageName = "RewardItemPage";
        private const int PageItemNum = 10;
        public EasyPageSlip PageSlip;

        public RectTransform Parent;

        private readonly List<Transform> _itemIcons = new List<Transform>();
        private readonly List<Transform> _pageList = new List<Transform>();

        public void Awake()
        {
            // Falls back to this object's own RectTransform when no Parent is assigned.
            Parent = Parent ?? transform as RectTransform;
        }

        public void Init(List<ItemModel> items)
        {
            Init(items.ToArray());
        }

        public void Init(ItemModel[] items)
        {
            // The lists are cleared without despawning, so objects from an earlier Init go back to
            // the pool only if OnDespawned ran first.
            _itemIcons.Clear();
            _pageList.Clear();
            //page item num 
            int curPageItemNum = 0;
            //Page
            var page = (RectTransform)PoolController.Spawn(ItemPageName);
            page.SetParent(Parent, false);
            Parent.rectTransform().localPosition = Vector2.zero;
         
            foreach (var item in items)
            {
                // A new page is spawned only when another item arrives, e.g. 23 items give pages
                // of 10, 10 and 3, and 20 items give exactly two. An empty list still leaves one
                // empty page.
                if (curPageItemNum >= PageItemNum)
                {
                    _pageList.Add(page);
                    page = (RectTransform)PoolController.Spawn(ItemPageName);
                    page.SetParent(Parent, false);
                    curPageItemNum = 0;
                }
                curPageItemNum++;
                _itemIcons.Add(ItemIcon.CreateIcon(item, page, true).transform);
            }

			// The last page is added after the loop, since the loop adds a page only when it opens
			// the next one.
			_pageList.Add (page);
            PageSlip.Init(0);
        }

        public void OnDespawned()
        {
            foreach (var icon in _itemIcons)
            {
                PoolController.Despawn(icon);
            }
            foreach (var page in _pageList)
            {
                PoolController.Despawn(page);
            }
            _itemIcons.Clear();
            _pageList.Clear();
        }
    }
}
