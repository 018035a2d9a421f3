/*
 * Lists the rewards of one info type. InitDialog stores the list and rebuilds Content with one
 * icon per item, clearing the previous icons first. Closing clears Content again and hides the
 * dialog.
 */
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SpyOnRewardDialog ")]
    public class SpyOnRewardDialog : MonoBehaviour
    {
        public Transform Content;
        public List<ItemModel> ItemModelList;
        public void InitDialog(List<ItemModel> itemModels)
        {
            ItemModelList = itemModels;
            GenerateItems();
        }

        private void GenerateItems()
        {
            DataConvertUtility.RemoveAllChild(Content);
            foreach (var item in ItemModelList)
            {
                ItemIcon.CreateIcon(item, Content);
            }
        }
        public void OnClickClose()
        {
            DataConvertUtility.RemoveAllChild(Content);
            gameObject.SetActive(false);
        }
    }
}
