/*
 * Shows a player profile pop-up with icon, name, level, VIP, rating, ranking, guild and the
 * strongest team. Craete loads the prefab from Resources, parents it and calls one of two InitView
 * overloads. One takes a ready summary and never turns on private chat. The other takes a player
 * ID, uses the cached summary for the local player or requests it from the server and fills the
 * view in the callback. Awake blanks every field first so nothing stale shows before data arrives;
 * closing or starting a private chat destroys the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PlayerDetailsDialog : MonoBehaviour
    {
        [SerializeField]
        private Image playerIcon;

        [SerializeField]
        private Text nameText;

        [SerializeField]
        private Text levelText;

        [SerializeField]
        private Text vipText;

        [SerializeField]
        private Text RankingText;

        [SerializeField]
        private Text ratingText;

        [SerializeField]
        private Text guildNameText;

		public GameObject rankingObj;

        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button _privateChatBtn;

        [SerializeField]
        private List<RoleHeadItemView> strongestTeamIcons;

        /// <summary>
        /// Defaults to -1 from Craete; a negative value hides rankingObj.
        /// </summary>
        private int _rankings;

        private string _playerID;

        /// <summary>
        /// Set only from a successful server reply, then passed with the summary when opening
        /// private chat.
        /// </summary>
        private int _roleId;
        private com.garratia.trash.TORoleSummary _roleSummary;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            _privateChatBtn.onClick.AddListener(PrivateChatBtn_Click);
            for (var i = 0; i < strongestTeamIcons.Count; i++)
                strongestTeamIcons[i].gameObject.SetActive(false);
            playerIcon.gameObject.SetActive(false);
            _privateChatBtn.gameObject.SetActive(false);

            nameText.text = string.Empty;
            levelText.text = string.Empty;
            vipText.text = string.Empty;
            RankingText.text = string.Empty;
            ratingText.text = string.Empty;
            guildNameText.text = string.Empty;
        }

        /// <summary>
        /// The dialog is destroyed first, then the private chat window opens with the stored role
        /// ID and summary.
        /// </summary>
        private void PrivateChatBtn_Click()
        {
            GameObject.Destroy(gameObject);
            GeneralView.OpenPrivateChatWindow(this._roleId, this._roleSummary);
        }
        /// <summary>
        /// Ranking -1 means no ranking is shown.
        /// </summary>
        public static void Craete(Transform parent, string playerID, int Ranking = -1)
        {
            GameObject generalGo = Resources.Load<GameObject>("Home/PlayerDetailsDialog");
            GameObject go = GameObject.Instantiate<GameObject>(generalGo);
            go.transform.SetParent(parent, false);
            go.GetComponent<PlayerDetailsDialog>().InitView(playerID, Ranking);

        }

        public static void Craete(Transform parent, com.garratia.trash.TORoleSummary lists)
        {
            GameObject generalGo = Resources.Load<GameObject>("Home/PlayerDetailsDialog");
            GameObject go = GameObject.Instantiate<GameObject>(generalGo);
            go.transform.SetParent(parent, false);
            go.GetComponent<PlayerDetailsDialog>().InitView(lists);
        }

        public void InitView(com.garratia.trash.TORoleSummary lists)
        {
            UpdateView(lists, false);
            print("asjdgalsndg");
        }

        /// <summary>
        /// Compares the ID with the local role ID's string form; a match uses the cached summary
        /// and sends no request.
        /// </summary>
        public void InitView(string playerID, int Ranking)
        {
            _rankings = Ranking;
            _playerID = playerID;
            if (_playerID == PlayerModel.Instance.RoleId.ToString())
            {
                UpdateView(PlayerModel.Instance.GetPlayerRoleSummary());
            }
            else
            {
                PlayerModel.Instance.GetRoleSummary(playerID, NetCallBackHandle);
            }
        }

        /// <summary>
        /// Only turns the private chat button on, never off, and only for another player when
        /// showPrivateChat is true.
        /// </summary>
        private void UpdateView(com.garratia.trash.TORoleSummary lists,bool showPrivateChat = true)
        {
            this._roleSummary = lists;
			rankingObj.SetActive (_rankings >= 0);
            if (showPrivateChat && _playerID != PlayerModel.Instance.RoleId.ToString())
            {
                _privateChatBtn.gameObject.SetActive(true);
            }
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + lists.Head, (s) => { playerIcon.sprite = s; });
            playerIcon.gameObject.SetActive(true);
            nameText.text = lists.Name;
            levelText.text = lists.Level.ToString();
            vipText.text = lists.Vip.ToString();
            ratingText.text = lists.Rating.ToString();
            RankingText.text = _rankings.ToString();
            // A null or empty guild shows the common placeholder text.
            if (lists.Guild.IsNullOrEmpty())
            {
                guildNameText.text = TxtConst.Instance.CommonIsNull;
            }
            else
            {
                guildNameText.text = lists.Guild;
            }
            ShowStrongestTeam(lists.TeamList);
        }

        /// <summary>
        /// The dialog may be destroyed before the reply arrives; Unity's overloaded null check on
        /// this skips the update then. Other statuses show the server message as a warning.
        /// </summary>
        private void NetCallBackHandle(ResponseInfo responseInfo, com.garratia.trash.TORoleSummary lists, int roleId)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    if (this == null)
                        break;
                    UpdateView(lists);
                    this._roleId = roleId;
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        /// <summary>
        /// Shows one icon per team entry up to the icon count, e.g. 5 icons and 3 heroes show icons
        /// 0 to 2 and hide 3 and 4; extra heroes are ignored.
        /// </summary>
        private void ShowStrongestTeam(IList<com.garratia.trash.TOHeroSummary> TeamList)
        {
            IList<com.garratia.trash.TOHeroSummary> tempList = TeamList;
            for (var i = 0; i < strongestTeamIcons.Count; i++)
            {
                if (i < tempList.Count)
                {
                    var heroModel = new HeroModel(tempList[i]);

                    strongestTeamIcons[i].InitItem(heroModel, null, false, false);
          
                    strongestTeamIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    strongestTeamIcons[i].gameObject.SetActive(false);
                }
            }
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }

    }
}
