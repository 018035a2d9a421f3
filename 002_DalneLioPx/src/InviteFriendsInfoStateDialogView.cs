/*
 * Builds and runs a friend-invite status dialog. `Craete` loads the prefab from Resources, parents
 * it and passes the friend list and a callback to `InitView`. `InitView` reads the binding flag
 * from the `SocialModel` singleton. When not bound, it shows only the bind panel and stops there.
 * When bound, it shows one of two panels depending on whether the list is empty and spawns one
 * item row per friend. Every button destroys the dialog, and the invite and bind buttons then run
 * the stored callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class InviteFriendsInfoStateDialogView : MonoBehaviour
    {
        public GameObject BindStateObj;
        public GameObject NeedInviteStateObj;
        public GameObject InvitedStateObj;

        public Button BindBtn;
        public Button InviteBtn;
        public Button CloseBtn;
        public Transform FriendsInfoParent;
        public GameObject ItemPrefab;
        UnityAction _inviteAction;
        SocialModel _socialModel;
        private void Start()
        {
            BindBtn.onClick.AddListener(BindBtn_Click);
            InviteBtn.onClick.AddListener(InviteBtn_Click);
            CloseBtn.onClick.AddListener(CloseBtn_Click);
        }

        /// <summary>
        /// Passing false to `SetParent` keeps the prefab's local layout values instead of
        /// preserving its world position. `InitView` runs here at creation time, before Unity calls
        /// `Start` to wire the buttons.
        /// </summary>
        public static void Craete(Transform parent, List<SocialFriendData> datas, UnityAction InviteAction)
        {
            var prefab = Resources.Load<GameObject>("Activity/InviteFriendsInfoStateDialog");

            var go = Instantiate(prefab);
            go.transform.SetParent(parent,false);
            go.GetComponent<InviteFriendsInfoStateDialogView>().InitView(datas, InviteAction);
        }

        void InitView(List<SocialFriendData> datas, UnityAction InviteAction)
        {
            _inviteAction = InviteAction;
            _socialModel = SingletonBase<SocialModel>.Instance;
            BindStateObj.SetActive(!_socialModel.IsBinding);
            if (_socialModel.IsBinding == false)
                return;
            // An empty list shows the need-invite panel, and any entries show the invited panel;
            // for example, three friends show the invited panel plus three rows.
            NeedInviteStateObj.SetActive(datas.Count <= 0);
            InvitedStateObj.SetActive(datas.Count > 0);
            for (int i = datas.Count,index = 0; index < i; index++)
            {
                var item = DataConvertUtility.AddChild(FriendsInfoParent, ItemPrefab);
                var itemView = item.GetComponent<InviteFriendsInfoStateDialogItemView>();
                itemView.InitView(datas[index]);
            }

        }


        void CloseBtn_Click()
        {
            Destroy(gameObject);
        }
        void InviteBtn_Click()
        {
            Destroy(gameObject);
            // Unity defers `Destroy` to the end of the frame, so the callback still runs while
            // this object exists.
            _inviteAction.SafeInvoke();
        }
        void BindBtn_Click()
        {
            Destroy(gameObject);
            _inviteAction.SafeInvoke();
        }

    }
}
