/*
 * Lists the held key items as icons. A click passes that icon's ItemModel to
 * MagicChangeActivityView.OnClickSwitchItem and then hides the dialog.
 */
using System.Collections.Generic;

using DalneLio.Px.Item;

using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MagicChangeSwitchDialog ")]
    public class MagicChangeSwitchDialog : MonoBehaviour
    {
        public Transform Content;
        public MagicChangeActivityView MagicChangeActivityView;

        public void InitDialog(List<ItemModel> itemModels, MagicChangeActivityView magicChangeActivityView)
        {
            MagicChangeActivityView = magicChangeActivityView;
            LoadItems(itemModels);
        }

        private void LoadItems(List<ItemModel> itemModels)
        {
            Content.RemoveAllChild();
            for (int i = 0; i < itemModels.Count; i++)
            {
                var icon = ItemIcon.CreateIcon(itemModels[i], Content);
                // Existing click listeners on the icon are removed so that a click runs only
                // OnClickItem.
                icon.GetComponent<LongPress>().onClick.RemoveAllListeners();
                icon.GetComponent<LongPress>().onClick.AddListener(OnClickItem);
            }
        }

        private void OnClickItem(GameObject go)
        {
            ItemIcon icon = go.GetComponent<ItemIcon>();
            ItemModel itemModel = icon.GetItemModel();
            // The view is told of the choice before the dialog hides. The item passed on carries
            // the held count as its Amount.
            MagicChangeActivityView.OnClickSwitchItem(itemModel);
            OnClickClose();
        }

        public void OnClickClose()
        {
            gameObject.SetActive(false);
        }
    }
}
