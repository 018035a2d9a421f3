/*
 * One row of the bag's scrolling list. For a row index it asks BagRootView for that row's items,
 * fills its icon slots, and hides the slots left over.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using DalneLio.Px.Item;
using System.Collections.Generic;

namespace DalneLio.Px
{
	public class BagItemsLoopItemView : MonoBehaviour
	{
		public BagItemsLoopItemIconView[] _loopItemIconViews;

		/// <summary>
		/// Fills the row, updates the root view's slider with the row index, and renames the
		/// GameObject to Item_ followed by the index.
		/// </summary>
		private void ScrollCellIndex(int idx)
		{
			string cellName = string.Format("Item_{0}", idx);
			InitItemView(idx);
			BagRootView.Instance.UpdateSlider(idx);
			gameObject.name = cellName;
		}

		private void InitItemView(int idx)
		{
			List<ItemModel> models = BagRootView.GetItemDataByIndex(idx);
			for (int i = 0; i < _loopItemIconViews.Length; i++)
			{
				// With 4 slots and 2 items, slots 0 and 1 are filled and shown, and slots 2 and 3
				// are hidden.
				if(i<models.Count)
				{
					_loopItemIconViews[i].InitView(models[i]);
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
