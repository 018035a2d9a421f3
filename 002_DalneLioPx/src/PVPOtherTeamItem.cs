/*
 * Draws one row of the arena opponent list from ArenaModel.Opponents. The row shows rating,
 * ranking, portrait, name, a rank badge and rank-based frames. The visible start button depends on
 * three things: whether the row is the player's own (PVPView.mySelfIndex), whether the opponent is
 * in the top 10, and whether the player is ranked above 20 against a top-10 opponent. All three
 * start buttons share one handler, which rechecks that limit and then passes the row index to
 * PVPView.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.client;
using com.zenvovex.px.placeholders;
using Google.ProtocolBuffers.Collections;

namespace DalneLio.Px
{
    public class PVPOtherTeamItem : MonoBehaviour
    {
        [SerializeField]
        private Button playerInfoButton;

        [SerializeField]
        private Button startButtonRed;

        [SerializeField]
        private Button startButtonGray;

        [SerializeField]
        private Button startButtonNormal;

        [SerializeField]
        private Text atkValueText;

        [SerializeField]
        private Text rankingValueText;

        public GameObject selftIconObj;

        [SerializeField]
        private Image NOOneTwoThree;

        [SerializeField]
        private Image _headBgImage;
        [SerializeField]
        private Image _itemBgImage;
        [SerializeField]
        private Text NOOther;

        [SerializeField]
        private Image roleHeadImage;

        [SerializeField]
        private Image _startBtnImage;

        [SerializeField]
        private Text topicName;

        int myIndex;

        private ArenaOpponentData _opponentData;

  
        /// <summary>
        /// HeadBGName and ItemBGName are parallel arrays. Indices 0–2 serve ranks 1–3, index 3
        /// serves ranks 4–10 and index 4 serves everything beyond 10. Each name is appended to a
        /// Const prefix and loaded from Resources.
        /// </summary>
        private string[] HeadBGName = {
            "quality_frame_red" ,
            "quality_frame_orange" ,
            "quality_frame_purple" ,
            "quality_frame_blue" ,
            "pvp_offensivc_head_frame"
        };
        private string[] ItemBGName = {
            "pvp_rank_bg_1" ,
            "pvp_rank_bg_2" ,
            "pvp_rank_bg_3" ,
            "pvp_rank_bg_4" ,
            "pvp_rank_bg_11"
        };

        private void Awake()
        {
            startButtonRed.onClick.AddListener(OnClickStartButton);
            startButtonGray.onClick.AddListener(OnClickStartButton);
            startButtonNormal.onClick.AddListener(OnClickStartButton);
            playerInfoButton.onClick.AddListener(OnPlayerInfoButton_Click);

        }
        private void ScrollCellIndex(int idx)
        {
            var itemName = string.Format("Item_{0}", idx);
            // The same idx becomes myIndex, which is compared with PVPView.mySelfIndex and later
            // handed to PVPView.OnClickStartButton.
            InitItemView(SingletonBase<ArenaModel>.Instance.Opponents[idx], idx);
            gameObject.name = itemName;
        }
        #region init
        public void InitItemView(ArenaOpponentData opponentData, int index)
        {
            myIndex = index;
            _opponentData = opponentData;
            atkValueText.text = opponentData.CombatRating.ToString();
            rankingValueText.text = opponentData.Ranking.ToString();

            // If the opponent has no first hero, the portrait falls back to "head_0".
            string portrait = opponentData.FirstHeroModel != null ? opponentData.FirstHeroModel.HeroTemplate.Portrait : "head_0";
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                portrait,
                s =>
                {
                    roleHeadImage.sprite = s;

                });

            topicName.text = opponentData.Name;

            // On the player's own row the red and normal buttons are hidden; only the gray check
            // below can still show a button.
            if (myIndex == PVPView.mySelfIndex)
            {
                startButtonRed.gameObject.SetActive(false);
                startButtonNormal.gameObject.SetActive(false);
                selftIconObj.SetActive(true);
            }
            else
            {
                selftIconObj.SetActive(false);
                // Opponents ranked 10 or better get the red button, all others the normal one.
                var isRanking10 = opponentData.Ranking <= 10;
                startButtonRed.gameObject.SetActive(isRanking10);
                startButtonNormal.gameObject.SetActive(!isRanking10);
            }

            // The challenge limit overrides the choice above. For example, with the player at rank
            // 25 and the opponent at 8, only the gray button shows. This check also runs on the
            // player's own row.
            if (isNotCanChallengeOther())
            {
                startButtonGray.gameObject.SetActive(true);
                startButtonRed.gameObject.SetActive(false);
                startButtonNormal.gameObject.SetActive(false);
            }
            else
            {
                startButtonGray.gameObject.SetActive(false);
            }


            // Rank 3 or better gets an icon badge and that rank's frames. Ranks 4–10 get a text
            // number with frame index 3. Anything beyond 10 gets no badge and frame index 4.
            if (opponentData.Ranking <= 10)
            {
                NOOther.gameObject.SetActive(false);
                NOOneTwoThree.gameObject.SetActive(false);
                if (opponentData.Ranking <= 3)
                {
                    NOImageHandle(opponentData.Ranking);
                }
                else
                {
                    NOOther.gameObject.SetActive(true);
                    NOOther.text = opponentData.Ranking.ToString();
                    ItemBgAndHeadBgShow(3);
                }
                
            }
            else
            {
                NOOther.gameObject.SetActive(false);
                NOOneTwoThree.gameObject.SetActive(false);
                ItemBgAndHeadBgShow(4);
            }
        }

        private void ItemBgAndHeadBgShow(int index)
        {
            _headBgImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.PVPOpponentHeadBg, HeadBGName[index]));
            _itemBgImage.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.PVPOpponentItemBg, ItemBGName[index]));
        }

        private void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            // For example, rank 2 loads "Common/RankingIcon/ranking2" with frames
            // "quality_frame_orange" and "pvp_rank_bg_2".
            NOOneTwoThree.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);
            ItemBgAndHeadBgShow(paiming-1);
        }

        /// <summary>
        /// A player whose rank number is above 20 cannot challenge an opponent ranked 10 or better.
        /// PlayerRank is read at call time.
        /// </summary>
        bool isNotCanChallengeOther()
        {
            bool notCanChallenge = false;
            if (SingletonBase<ArenaModel>.Instance.PlayerRank > 20 && _opponentData.Ranking <= 10)
            {
                notCanChallenge = true;
            }
            
            return notCanChallenge;
        }

        #endregion

        private void OnClickStartButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The limit is checked again at click time against the current PlayerRank, so a stale
            // row cannot start a blocked challenge.
            if (isNotCanChallengeOther())
            {
                TipsUtility.WarningTips(TxtConst.Instance.ArenaChallengeLimitRankTip);
                return;
            }
            // The list index is passed, not the opponent's ranking.
            PVPView.Instance.OnClickStartButton(myIndex);
         
        }

        private void OnPlayerInfoButton_Click()
        {
            PlayerDetailsDialog.Craete(PVPView.Instance.transform, _opponentData.UserId);
        }
    }
}
