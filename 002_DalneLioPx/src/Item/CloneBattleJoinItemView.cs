/*
 * Shows one boss entry in the join window and lets the player create or quick-join a troop for
 * that boss. InitItem stores the boss id, looks up its HeroModel, resets to unselected, rebinds
 * the button handlers and draws the name and character model. Selecting shows the action buttons,
 * enabled only for an unlocked boss, and tells CloneBattleJoinView to deselect every other item.
 * Both actions send the boss id to TroopModel and open the room view on success, or warn with the
 * server message.
 */
#region

using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace DalneLio.Px.Item
{
    [AddComponentMenu("DalneLio/Px/ CloneBattleJoinItemView ")]
    public class CloneBattleJoinItemView : MonoBehaviour
    {
        #region serializeField

        [SerializeField]
        private Text _tittleText;

        [SerializeField]
        private RectTransform _heroProfileContainerRT;

        [SerializeField]
        private Button _selectButton;

        [SerializeField]
        private GameObject _selectedBorderGO;

        [SerializeField]
        private GameObject _actContainerGO;

        [SerializeField]
        private Button _creatRoomButton;

        [SerializeField]
        private Button _quickJoinButton;

        #endregion

        /// <summary>
        /// Guards OnClickSelect so repeat clicks on a selected item do nothing; reset by
        /// CancelSelect.
        /// </summary>
        private bool _selected;
        private Button[] _arrayOfActButton;
        private int _bossId;
        private HeroModel _boss;

        #region public api

        /// <summary>
        /// GetComponentsInChildren without the include-inactive flag skips inactive objects, so a
        /// hidden container is switched on for the search and then restored to its prior state.
        /// </summary>
        private Button[] ArrayOfActButton
        {
            get
            {
                if (_arrayOfActButton != null)
                {
                    return _arrayOfActButton;
                }
                var tempState = _actContainerGO.activeSelf;
                if (!tempState)
                {
                    _actContainerGO.SetActive(true);
                }
                var temp = _actContainerGO.GetComponentsInChildren<Button>();
                if (!tempState)
                {
                    _actContainerGO.SetActive(false);
                }
                return temp;
            }
        }


        private void Start()
        {
            _quickJoinButton.GetComponentInChildren<Text>().text = TxtConst.Instance.CloneBattleQuickJoinStr;
            _creatRoomButton.GetComponentInChildren<Text>().text = TxtConst.Instance.CloneBattleCreateRootStr;
        }

        public void InitItem(int heroId)
        {
            _bossId = heroId;
            _boss = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_bossId);
            _selected = true;
            CancelSelect();
            // InitItem runs every time the join view opens, so handlers are removed before being
            // added again; otherwise each click would fire once per opening.
            _selectButton.onClick.RemoveListener(OnClickSelect);
            _creatRoomButton.onClick.RemoveListener(OnClickCreatRoom);
            _quickJoinButton.onClick.RemoveListener(OnClickQuickJoin);
            _selectButton.onClick.AddListener(OnClickSelect);
            _creatRoomButton.onClick.AddListener(OnClickCreatRoom);
            _quickJoinButton.onClick.AddListener(OnClickQuickJoin);
            DisplayHeroInfo();
        }

        #endregion

        #region private

        public void CancelSelect()
        {
            _selected = false;
            _actContainerGO.SetActive(false);
            _selectedBorderGO.SetActive(false);
        }

        private void DisplayHeroInfo()
        {
            // The title is the prefix and the template name joined, e.g. prefix "P" and name "N"
            // give "PN".
            _tittleText.text = string.Format("{0}{1}", TxtConst.Instance.CloneBossNamePrefix, _boss.HeroTemplate.Name);
            // Clears the avatar from any earlier InitItem, so the container holds a single model.
            _heroProfileContainerRT.gameObject.RemoveAllChildren();
            var path = string.Format("{0}{1}", Const.CharacterPrefab, _boss.HeroTemplate.Prefab);
            // The prefab must exist at this Resources path and carry a Renderer on its root, since
            // both results are used without checks.
            var go = Resources.Load<GameObject>(path);
            var avatar = (GameObject) Instantiate(go);
            avatar.transform.SetParent(_heroProfileContainerRT, false);
            avatar.GetComponent<Renderer>().sortingOrder = 1;
            // Scales the prefab's own scale, e.g. a prefab at 2 with template Scale 0.5 ends at 1.
            avatar.transform.localScale *= _boss.HeroTemplate.Scale;
        }

        private void OnClickSelect()
        {
            if (_selected)
            {
                return;
            }
            _selected = true;
            _actContainerGO.SetActive(true);
            _selectedBorderGO.SetActive(true);
            // A locked boss still shows its action buttons, but they are made non-interactable.
            var tempUnlock = _boss.UnlockStatus == GeneralUnlockStatus.Unlocked;
            for (var i = 0; i < ArrayOfActButton.Length; i++)
            {
                ArrayOfActButton[i].interactable = tempUnlock;
            }
            // Run after this item is marked selected, so the parent deselects every other item and
            // leaves this one.
            CloneBattleJoinView.Instance.CancelSelectAllItemBut(this);
        }

        private void OnClickCreatRoom()
        {
            // On success the room view opens; this item does not close the join view itself.
            TroopModel.Instance.CreateTroop(_bossId, responsInfo =>
            {
                if (responsInfo.Status == RequestStatus.SUCCESS)
                {
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
                    return;
                }
                TipsUtility.WarningTips(responsInfo.Msg);
            });
        }

        private void OnClickQuickJoin()
        {
            TroopModel.Instance.FastJoinTroop(_bossId, responseInfo =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
                    return;
                }
                TipsUtility.WarningTips(responseInfo.Msg);
            });
        }


        #endregion
    }
}
