using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// Gives static access to the item detail window. Each Awake overwrites the instance, and
    /// GetInstance returns null before any Awake.
    /// </summary>
    public class BagWindowManager : MonoBehaviour
    {
        public ItemDetailWindowView ItemDetailWindow;

        private static BagWindowManager _instance;

        private void Awake()
        {
            _instance = this;
        }

        public static BagWindowManager GetInstance()
        {
            return _instance;
        }

        public void ShowItemDetailWindow(Item.ItemModel itemModel, ItemType itemType)
        {
            // Activating first runs the window's OnEnable intro before its content is filled.
            ItemDetailWindow.gameObject.SetActive(true);
            ItemDetailWindow.InitItemModel(itemModel, itemType);
        }
    }
}
