/*
 * Fills a list root with one item cell per bag item of the requested types and grows the root's
 * height as items are added.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    public class ItemDetailListView : MonoBehaviour
	{
		public GameObject BagItemPrefab;
		public GameObject ItemAddRoot;

		private List<Item.ItemModel> listShowItemModels;
        private float _initListHeight;
        private RectTransform _listRectTransform;

		private void Awake()
		{
		    _listRectTransform = ItemAddRoot.GetComponent<RectTransform>();
            // The starting height is the unit that each growth step adds.
            _initListHeight = _listRectTransform.sizeDelta.y;
		}

		public void RefreshList(ItemType[] showTypes)
		{
			ItemAddRoot.RemoveAllChildren ();
		    // Clears old cells and resets the height so repeated refreshes don't pile up extra
		    // height.
		    _listRectTransform.sizeDelta = new Vector2(_listRectTransform.sizeDelta.x, _initListHeight);
			listShowItemModels = new List<Item.ItemModel>();
		    for (var i = 0; i < showTypes.Length; i++)
		    {
		        listShowItemModels.AddRange(Item.BagModel.Instance.GetItems(showTypes[i]));
		    }
            for (var i = 0; i < listShowItemModels.Count; i++)
		    {
		        var clone = Utils.AddChild(ItemAddRoot, BagItemPrefab);
		        clone.GetComponent<ItemDetailView>().InitItem(listShowItemModels[i], listShowItemModels[i].Type);
		        //物品增高
                if(i > 1 && ((i + 1) %2)==1)
		            _listRectTransform.sizeDelta = new Vector2(_listRectTransform.sizeDelta.x, _listRectTransform.sizeDelta.y + _initListHeight);
		    }
		}
	}
}
