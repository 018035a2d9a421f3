/*
 * Fills one row of a ranking list from a RankingListItemData. A row can load its data by index
 * from RankingRootView's static list, which uses the zero-based position as the rank, or it can
 * take the data directly, which uses the record's one-based Ranking. ShowUI fills the name, value
 * columns and self marker, and ShowRanking then shows either a medal sprite for the top three or a
 * number. Clicking the row opens the player details dialog for that row's role.
 */
namespace DalneLio.Px
{
    using UnityEngine;
    using UnityEngine.UI;

    public class RankingCommonItemView : MonoBehaviour
    {
        public Image _No123Icon;
        public Text _otherNoText;
        public Text _nameText;
        public Text colum3Text;
        public Text colum4Text;

        public RoleHeadItemView _roleHeadItemView;

        public GameObject isSelfObj;

        private object _data;

        private RankingListItemData _rankingListItemData;

        /// <summary>
        /// The click reads _rankingListItemData at click time, so it uses whatever data the row was
        /// last initialised with.
        /// </summary>
        private void Awake()
        {
            GetComponent<Button>().onClick.AddListener(() =>
            {
                PlayerDetailsDialog.Craete(RankingRootView.Instance.transform, _rankingListItemData.RoleData.RoleId, _rankingListItemData.Ranking);
            });
        }

        

        /// <summary>
        /// Loads row idx from RankingRootView's data and renames the object Item_idx.
        /// </summary>
        private void ScrollCellIndex(int idx)
        {
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = itemName;
        }

        public void InitItemView(int rankingIndex)
        {
            _rankingListItemData = RankingRootView.GetItemDataByIndex(rankingIndex);
            ShowUI();
            ShowRanking(rankingIndex);
        }

        /// <summary>
        /// Entry point for a row not taken from the shared list; its rank is converted from
        /// one-based Ranking to the zero-based value ShowRanking expects.
        /// </summary>
        public void InitItemView(RankingListItemData listItemData)
        {
            _rankingListItemData = listItemData;
            ShowUI();
            //玩家未上榜显示
            if (_rankingListItemData.ListData.RankingType == com.garratia.trash.TORankingLists.TROOP_GEM_RANKING
                && _rankingListItemData.ListData.Value2 == 0)
            {
                _No123Icon.gameObject.SetActive(false);
                _otherNoText.gameObject.SetActive(true);
                _otherNoText.text = TxtConst.Instance.unRankingTips;
                _otherNoText.fontSize = 50;
                SetStyleColor(true);
                return;
            }
            // e.g. Ranking 1 becomes 0, which shows the first medal sprite.
            ShowRanking(_rankingListItemData.Ranking -1);


        }

        /// <summary>
        /// Hero-rating rankings show the hero's head in place of column 3; column 3 shows the first
        /// Value1 entry or is empty, and column 4 shows Value2.
        /// </summary>
        private void ShowUI()
        {
            if (_rankingListItemData.ListData.RankingType == com.garratia.trash.TORankingLists.HERO_RATING_RANKING)
            {
                HeroRankingListItemData realItemData = _rankingListItemData as HeroRankingListItemData;
                _roleHeadItemView.gameObject.SetActive(true);
                HeroModel tempHeroData = realItemData.Hero;
                _roleHeadItemView.InitItem(tempHeroData, null, false, false);
                colum3Text.gameObject.SetActive(false);
            }
            else
            {
                _roleHeadItemView.gameObject.SetActive(false);
                colum3Text.gameObject.SetActive(true);
            }
            isSelfObj.SetActive(_rankingListItemData.RoleData.IsPlayer);
            _nameText.text = _rankingListItemData.RoleData.RoleName;
            if (_rankingListItemData.ListData.Value1 == null || _rankingListItemData.ListData.Value1.Count == 0)
            {
                colum3Text.text = string.Empty;
            }
            else
            {
                colum3Text.text = _rankingListItemData.ListData.Value1[0].ToString();
            }
            colum4Text.text = _rankingListItemData.ListData.Value2.ToString();
        }

        /// <summary>
        /// paiming is zero-based: 0 to 2 load sprites ranking1 to ranking3, and from 3 on the text
        /// shows paiming + 1, e.g. 4 shows "5".
        /// </summary>
        private void ShowRanking(int paiming)
        {
            // Font size and visibility are reset on every call because rows are reused and the
            // unranked case sets size 50.
            _otherNoText.fontSize = 70;
            _otherNoText.gameObject.SetActive(false);
            _No123Icon.gameObject.SetActive(false);

            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
                SetStyleColor(true);
            }
            else
            {
                _otherNoText.gameObject.SetActive(true);
                _otherNoText.text = (paiming + 1).ToString();

                // Ranks below the top three keep the highlight colour only on the player's own
                // row.
                if (_rankingListItemData.RoleData.IsPlayer)
                {
                    SetStyleColor(true);
                }
                else
                {
                    SetStyleColor(false);
                }
            }
        }

        /// <summary>
        /// Applies one colour to the rank text, name and both value columns: the first colour for
        /// highlighted rows, the second for the rest.
        /// </summary>
        private void SetStyleColor(bool isTop3)
        {
            var color = isTop3 ? "#FFFFC7FF" : "#FF9E02FF";
            DataConvertUtility.SetColor(_otherNoText, color);
            DataConvertUtility.SetColor(_nameText, color);
            DataConvertUtility.SetColor(colum3Text, color);
            DataConvertUtility.SetColor(colum4Text, color);
        }

        private void NOImageHandle(int paiming)
        {            
            _No123Icon.gameObject.SetActive(true);

            // Sprites are loaded from Resources by the one-based rank appended to the path.
            _No123Icon.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking"+paiming);
        }
    }
}
