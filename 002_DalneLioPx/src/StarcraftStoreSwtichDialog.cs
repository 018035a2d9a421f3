/*
 * Lets the player pick one held item. InitDialog keeps the owning StarcraftSwitchStore and
 * rebuilds Content with one ItemIcon per model. Clicking an icon hands its ItemModel back through
 * OnClickSwitchItem and then hides the dialog.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftStoreSwtichDialog ")]
    public class StarcraftStoreSwtichDialog : MonoBehaviour
    {
        public Transform Content;
        public StarcraftSwitchStore StarcraftSwitchStore;

        public void InitDialog(List<ItemModel> itemModels, StarcraftSwitchStore store)
        {
            StarcraftSwitchStore = store;
            LoadItems(itemModels);
        }

        void LoadItems(List<ItemModel> itemModels)
        {
            DataConvertUtility.RemoveAllChild(Content);
            for (int i = 0; i < itemModels.Count; i++)
            {
                ItemIcon itemicon = ItemIcon.CreateIcon(itemModels[i], Content);
                // Clearing first leaves this dialog's handler as the only one on the icon's
                // LongPress click.
                itemicon.GetComponent<LongPress>().onClick.RemoveAllListeners();
                itemicon.GetComponent<LongPress>().onClick.AddListener(OnClickItem);
            }
        }

        void OnClickItem(GameObject go)
        {
            // The click passes the icon GameObject, so the model is read back from its ItemIcon.
            ItemIcon itemIcon = go.GetComponent<ItemIcon>();
            ItemModel itemModel = itemIcon.GetItemModel();
            StarcraftSwitchStore.OnClickSwitchItem(itemModel);
            OnClickClose();
        }

        public void OnClickClose()
        {
            gameObject.SetActive(false);
        }
    }
}
