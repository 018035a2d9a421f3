/*
 * Fills one row of the reward dialog: InitItem writes the item's name and amount, then creates an
 * item icon under this row, sizes it to 115 by 115 and moves it onto the ItemIconPosTransform
 * marker. ClearIcon hands that icon back through ItemIcon.Despawn, and the dialog calls it on each
 * row before destroying itself.
 */
using UnityEngine;
using DalneLio.Px.Item;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GuildTaskRewardDialogContentItem ")]
    public class GuildTaskRewardDialogContentItem : MonoBehaviour
    {
        [SerializeField]
        private Text NameText;
        [SerializeField]
        private Text NumText;
        /// <summary>
        /// 道具图标，将道具图标找到，再赋值位置
        /// </summary>
        [SerializeField]
        private Transform ItemIconPosTransform;
        private ItemIcon _itemIcon;

        public void InitItem(ItemModel model)
        {
            //名字
            NameText.text = model.Name;

            // Concatenating with string.Empty turns the numeric amount into text.
            NumText.text = model.Amount + string.Empty;

            _itemIcon = ItemIcon.CreateIcon(model, transform, true);
            _itemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(115,115);
            // The world position is copied, so the icon lands on the marker whatever layout its
            // parent applies.
            _itemIcon.transform.position = ItemIconPosTransform.position;
        }

        private void ScrollCellIndex(int idx)
        {
            string name = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = name;
        }

        /// <summary>
        /// 创建项
        /// </summary>
        /// <param name="index"></param>
        public void InitItemView(int index)
        {
        }
        public void ClearIcon()
        {
            if (_itemIcon!=null)
            {
                ItemIcon.Despawn(_itemIcon.transform);
            }
        }
    }
}
