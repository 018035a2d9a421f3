/*
 * Shows one bag item's icon, name, info and count, and opens the shared detail window for it when
 * clicked.
 */
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px
{
	public class ItemDetailView : MonoBehaviour
	{
		public Text ItemName;
		public Text ItemInfo;
		public Text ItemCount;

		public ItemIcon ItemIcon;
		private Button _button;

		private Item.ItemModel _itemModel;
		private ItemType _type;

		public void InitItem(Item.ItemModel itemModel, ItemType type)
		{
            _itemModel = itemModel;
            _type = type;

            ItemCount.text = "";
            // Amount 1 or less leaves the count empty. 2 to 999 shows, for example, "x42", and
            // anything above 999, such as 1500, shows "x999+".
            if (itemModel.Amount > 1)
            {
                ItemCount.text = "x" + itemModel.Amount;
            }

		    if (itemModel.Amount > 999)
		    {
                ItemCount.text = "x999+";
            }
		    ItemIcon.Init(itemModel, showAmount: true);
		    ItemName.text = itemModel.Name;
		    ItemInfo.text = itemModel.Info;
		}

		void Awake()
		{
            _button = GetComponent<Button>();
		    _button.onClick.AddListener(OnButton);
		}

	    void OnButton()
	    {
	        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Passes the stored model and type, so InitItem must have run before any click.
            BagWindowManager.GetInstance().ShowItemDetailWindow(_itemModel, _type);
	    }
	}
}
