/*
 * Fills one row of a scroll list and renames the row object Item_idx. Its icon slots take gems in
 * order from GemManagerModel.Gems, and slots beyond the list length are hidden.
 */
using System;
using UnityEngine;
using DalneLio.Px.Item;
using UnityEngine.UI;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class GemItemsLoopItemView : MonoBehaviour
    {

        public GemItemsLoopItemIconView[] _loopItemIconViews;
        public GameObject _itemIconPre;



        void ScrollCellIndex(int idx)
        {
            string objName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = objName;
        }

        void InitItemView(int idx)
        {
            // The row index is not used here. Slot i always shows Gems[i], so with 3 gems and 4
            // slots the fourth slot is hidden.
            var itemList = SingletonBase<GemManagerModel>.Instance.Gems;

            for (int i = 0; i < _loopItemIconViews.Length; i++)
            {
                if (i < itemList.Count)
                {
                    _loopItemIconViews[i].InitView(itemList[i]);
                    _loopItemIconViews[i].gameObject.SetActive(true);
                }
                else
                {
                    _loopItemIconViews[i].gameObject.SetActive(false);
                }
            }
        }

    }
}
