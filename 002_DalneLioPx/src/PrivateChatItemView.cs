/*
 * Scrolling chat list row that chooses between the own-message and other-message bubble. It
 * compares the message's RoleId with the current player's and activates only the matching part.
 * That part measures its text and sets this row's preferred height.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio;

namespace DalneLio.Px
{
    public class PrivateChatItemView : MonoBehaviour
    {

        [SerializeField]
        private PrivateChatItemPartView _meChatMsgItem;
        [SerializeField]
        private PrivateChatItemPartView _otherChatMsgItem;

        [SerializeField]
        private LayoutElement _layoutElement;

        private PrivateChatMsgData chatData;

        private int _idx;

        /// <summary>
        /// 等ScrollCell指定完毕之后 如果有需要在调用的函数 跟push的数据是一样的
        /// </summary>
        /// <param name="idx"></param>
        private void ScrollCellIndex(int idx)
        {
            // The data is looked up by scroll index, and the index is kept for the part view. The
            // object is renamed after the index, for example Item_3.
            chatData = PrivateChatRootView.GetItemDataByIndex(idx);
            _idx = idx;
            string msg = string.Format("Item_{0}", idx);
            InitItemView();
            gameObject.name = msg;
        }


        private void InitItemView()
        {
            // Exactly one of the two parts stays active, so only the active one measures its text
            // and sets the row height.
            if (chatData.RoleId == SingletonBase<PlayerModel>.Instance.RoleId)
            {
                _meChatMsgItem.gameObject.SetActive(true);
                _otherChatMsgItem.gameObject.SetActive(false);
                _meChatMsgItem.InitView(chatData,this,_idx);
            }
            else
            {
                _meChatMsgItem.gameObject.SetActive(false);
                _otherChatMsgItem.gameObject.SetActive(true);
                _otherChatMsgItem.InitView(chatData,this,_idx);
            }
           
        }



        /// <summary>
        /// Called by the active part view with its computed minimum height.
        /// </summary>
        public void SetLayoutElementPreferred(float height)
        {
            _layoutElement.preferredHeight = height;
        }
    }
}
