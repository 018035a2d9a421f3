using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio;

namespace DalneLio.Px
{
    public class PrivateChatObjectHeadItemView : MonoBehaviour
    {

        [SerializeField]
        private Image _playerHeadImg;
        [SerializeField]
        private Button _itemBtn;
        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private GameObject _selectObj;
        //红点提示
        [SerializeField]
        private GameObject _redDotObj;

        private PrivateChatChannelData _playerM;

        private int _index;

        void Awake()
        {
            _itemBtn.onClick.AddListener(ItemBtn_Click);
            PrivateChatRootView.Instance._clickEvent.AddListener(UpdateState);
        }

        public void InitItemView(int index, PrivateChatChannelData playerM)
        {
            _playerM = playerM;
            _index = index;
            if (_playerM == null)
            {
                _playerHeadImg.gameObject.SetActive(false);
                _nameText.gameObject.SetActive(false);//如果是空的话则需要隐藏从 不然来的是上次使用过的
                return;
            }
            _playerHeadImg.gameObject.SetActive(true);
            _nameText.gameObject.SetActive(true);
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + playerM.Head, (s) => { _playerHeadImg.sprite = s; });
            _nameText.text = playerM.Name;

        }

        private void UpdateState(int selectIndex, PrivateChatChannelData selectPlayer)
        {
            UpdateSelectState(selectIndex, selectPlayer);
            UpdateRedDotState();
        }

        private void UpdateSelectState(int selectIndex, PrivateChatChannelData selectPlayer)
        {
            if (selectIndex == _index)
            {
                if (selectPlayer == null && _playerM != null)
                {
                    int firstIndex = PrivateChatRootView.Instance.GetFirstNullDataIndex();
                    PrivateChatRootView.Instance._clickEvent.Invoke(firstIndex, null);
                }
                else
                {
                    _selectObj.SetActive(true);
                }
            }
            else
            {
                _selectObj.SetActive(false);
            }

        }

        private void UpdateRedDotState()
        {
            if (_playerM == null)
            {
                _redDotObj.SetActive(false);
                return;
            }
            _redDotObj.SetActive(_playerM.UnReadMsgCount > 0);
        }

        public void RemoveDestroyIfSelf(PrivateChatChannelData player)
        {
            if (player == null || _playerM == null)
            {
                return;
            }
            if (player.RoleId == _playerM.RoleId)
            {
                Destroy(gameObject);
            }
        }

        private void ItemBtn_Click()
        {
            PrivateChatRootView.Instance._clickEvent.Invoke(_index, _playerM);
        }
    }

}
