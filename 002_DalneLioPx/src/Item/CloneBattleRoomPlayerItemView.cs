/*
 * Shows one seat in a troop room, either occupied by a member or empty. JoinPlayer fills the seat
 * with name, challenge progress and a hero head icon and hides the empty placeholders.
 * QuitOrInitPlayer reverses that and also hides the leader mark and the exchange button. The head
 * icon is created once and afterwards only shown, hidden and re-initialised. On the local player's
 * seat, clicking the head or the exchange button opens team selection. A chosen hero is sent to
 * TroopModel.ChangeHero, and success refreshes CloneBattleRoomView.
 */
#region

using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace DalneLio.Px.Item
{
    [AddComponentMenu("DalneLio/Px/ CloneBattleRoomPlayerItemView ")]
    public class CloneBattleRoomPlayerItemView : MonoBehaviour
    {
        #region serializeField

        [SerializeField]
        private RectTransform _playerProfileContainer;

        [SerializeField]
        private GameObject _playerStateGO;

        [SerializeField]
        private Text _playerNameText;

        [SerializeField]
        private Text _palyerProgressText;

        [SerializeField]
        private GameObject _noPlayerProfileGO;

        [SerializeField]
        private GameObject _noPlayerStateTextGO;

        [SerializeField]
        private GameObject _teamLeaderIconGO;

        [SerializeField]
        private Button _excahngeHeroButton;

        #endregion

        /// <summary>
        /// Handed to the head icon on each SetPlayerHeroProfile. Its listeners are cleared first,
        /// so OnClickPlayerHead is bound once.
        /// </summary>
        private readonly MessageEvent<int> _playerProfileClickEvent = new MessageEvent<int>();

        private RoleHeadItemView _playerProfileScript;
        /// <summary>
        /// Gates SetChallengeProgress; false until JoinPlayer and again after QuitOrInitPlayer.
        /// </summary>
        private bool _hasSomeOne;
        private Troop _troop;
        private TroopMember _member;
        private HeroModel _memberHero;

        #region public api
        private void Start()
        {
            _noPlayerStateTextGO.GetComponentInChildren<Text>().text = TxtConst.Instance.CloneBattleNoPlayerSeat;
        }
        public void JoinPlayer(Troop troop, TroopMember member)
        {
            // Must be set before SetChallengeProgress below, which returns early on an empty seat.
            _hasSomeOne = true;
            _troop = troop;
            _member = member;
            _memberHero = new HeroModel(member.Hero);
            _playerNameText.text = _member.Name;
            SetChallengeProgress(_member.Win);
            _playerStateGO.SetActive(true);
            SetPlayerHeroProfile(_memberHero);
            _noPlayerProfileGO.SetActive(false);
            _noPlayerStateTextGO.SetActive(false);
        }

        public void QuitOrInitPlayer()
        {
            _playerStateGO.SetActive(false);
            // Only hides the icon; the same object is shown again on the next JoinPlayer.
            DestroyHeroProfile();
            SetTeamLeader(false);
            SetExchangeButton(false);
            _noPlayerProfileGO.SetActive(true);
            _noPlayerStateTextGO.SetActive(true);
            // Cleared last, so any later progress update on this empty seat is ignored.
            _hasSomeOne = false;
        }

        public void SetTeamLeader(bool leader)
        {
            if (leader)
            {
                // Moving it to the last sibling draws it above the other children.
                _teamLeaderIconGO.transform.SetAsLastSibling();
            }
            _teamLeaderIconGO.SetActive(leader);
        }

        public void SetExchangeButton(bool display)
        {
            if (display)
            {
                // Clearing first means repeated calls bind ExchangeHero once.
                _excahngeHeroButton.onClick.RemoveAllListeners();
                _excahngeHeroButton.onClick.AddListener(ExchangeHero);

                _excahngeHeroButton.transform.SetAsLastSibling();
            }
            _excahngeHeroButton.gameObject.SetActive(display);
        }

        #endregion

        #region private

        public void SetChallengeProgress(int progress = 0)
        {
            if(!_hasSomeOne)
            {
                return;
            }
            // Zero or less shows the not-started text in red. With FightTimes 3, progress 2 fills
            // the format with 2 and 3 in green. Above FightTimes only a warning is logged and the
            // text keeps its old value.
            if (progress <= 0)
            {
                _palyerProgressText.text = TxtConst.Instance.CloneBattleHaveNOTStartStr;
                _palyerProgressText.color = Color.red;
            }
            else if (progress <= TemplateCenter.Instance.TroopConfig.FightTimes)
            {
                _palyerProgressText.text = string.Format(TxtConst.Instance.CloneBattleProgressFormatStr, progress,
                    TemplateCenter.Instance.TroopConfig.FightTimes);
                _palyerProgressText.color = Color.green;
            }
            else
            {
                Debug.LogWarning("Progress out of range");
            }
        }


        private void SetPlayerHeroProfile(HeroModel hero)
        {
            // Only the first call creates the icon; later calls reuse it and update it through
            // InitItem below.
            if(_playerProfileScript != null)
            {
                _playerProfileScript.gameObject.SetActive(true);
            }
            else
            {
                _playerProfileScript = RoleHeadItemView.CreateIcon(hero, _playerProfileContainer, null, true, false);
                // Anchors stretched to the full container with zero sizeDelta, so the icon fills
                // the container exactly.
                var rt = _playerProfileScript.rectTransform();
                rt.anchorMax = Vector2.one;
                rt.anchorMin = Vector2.zero;
                rt.sizeDelta = Vector2.zero;
            }
            _playerProfileClickEvent.RemoveAllListeners();
            _playerProfileScript.InitItem(hero, _playerProfileClickEvent, true, false);
            _playerProfileClickEvent.AddListener(OnClickPlayerHead);
        }

        private void DestroyHeroProfile()
        {
            if(_playerProfileScript != null)
            {
                _playerProfileScript.gameObject.SetActive(false);
            }
        }

        private void ExchangeHero()
        {
            // Team selection hands the chosen hero's id to OnChooseFinish.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[1], new HeroGlobalStatus[] { }, new HeroSortRule[] { HeroSortRule.Rating, HeroSortRule.Id }, OnChooseFinish, new int[] { }, 1, false, false, string.Empty, false));
        }

        private void OnClickPlayerHead(int id)
        {
            // Only the seat whose position equals the local player's opens hero exchange; the icon
            // is reset to unselected either way.
            if(_member.Position == TroopModel.Instance.TroopDetail.Me)
            {
                ExchangeHero();
            }
            if (_playerProfileScript != null)
            {
                _playerProfileScript.SetStateUnselected();
            }
        }

        private void OnChooseFinish(int selectedHero)
        {
            // A negative id means nothing was chosen, so no request is sent.
            if(selectedHero < 0)
            {
                return;
            }
            TroopModel.Instance.ChangeHero(selectedHero, (success, msg) =>
            {
                if (success)
                {
                    // The whole room is redrawn so the seat picks up the new hero.
                    CloneBattleRoomView.Instance.RefreshWindow(null);
                }
                else
                {
                    TipsUtility.WarningTips(msg);
                }
            });
        }

        #endregion
    }
}
