/*
 * One item cell in the bag grid. All cells share the static BagRootView._changeItemEvent: a click
 * broadcasts this cell's item, and every cell, including this one, lights its selection frame only
 * if the broadcast item matches its own.
 */
using System;
using DalneLio.Px.Item;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
	public class BagItemsLoopItemIconView : MonoBehaviour
	{
		public ItemIcon _ItemIcon;
		public GameObject _SelectObj;

		public Button _MyBtn;

		private ItemModel _itemModel;

        #region Unity Meg
		// Use this for initialization
		void Start () 
		{
			this._MyBtn.onClick.AddListener(this.MyBtn_Click);
			BagRootView._changeItemEvent.AddListener(this.ChangeItemAction);
		}

		/// <summary>
		/// Unsubscribes from the static event so that later broadcasts do not reach a destroyed
		/// cell.
		/// </summary>
		void OnDestroy()
		{
			BagRootView._changeItemEvent.RemoveListener(this.ChangeItemAction);
		}
		#endregion

		private void MyBtn_Click()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
			BagRootView._changeItemEvent.Invoke(this._itemModel);
		}

		public void InitView(ItemModel itemModel)
		{
			this._itemModel = itemModel;
			this._ItemIcon.Init(_itemModel);
			// The highlight is synced at once with the currently selected item, so a reused cell
			// does not keep a stale frame.
			ChangeItemAction(BagRootView._currentModel);
		}

		private void ChangeItemAction(ItemModel itemModel)
		{
			// Items match when both Type and Id are equal.
			bool isSame = itemModel.Type == _itemModel.Type && itemModel.Id == _itemModel.Id;
			this._SelectObj.SetActive(isSame);
		}
	}
}
