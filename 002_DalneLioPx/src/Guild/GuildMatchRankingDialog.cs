/*
 * Ranking dialog with two tab rows. The match phase tab picks which entry of the ranking data list
 * is shown, and the rank type tab picks guild rankings (0) or role rankings (1). Create loads the
 * prefab, parents it and hands over the data, which goes into a static list so that row cells can
 * read it through the static GetItemDataByIndex. The selected indexes are also static, so a new
 * dialog restores the last tabs. Each tab change stores the index, swaps toggle graphics and
 * refills the scroll list from the first row. Closing restores the match root view and destroys
 * the dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.Linq.Expressions;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchRankingDialog : MonoBehaviour
    {
        /// <summary>
        /// Static so the chosen phase outlives the destroyed dialog; it indexes _rankingDatas, so
        /// it must stay below that list's count.
        /// </summary>
        private static int matchPhaseIndex = 0;
        public static int rankTypeIndex = 0;

        [SerializeField]
        ToggleGroup matchPhasetoggleGroup;
        [SerializeField]
        [Header("总，预1，预2，预3，晋级，大师，决")]
        Toggle[] matchPhaseToggles;
        [SerializeField]
        GameObject[] matchPhaseToggleNormals;

        [SerializeField]
        ToggleGroup rankTypetoggleGroup;
        [SerializeField]
        [Header("guild,  person")]
        Toggle[] rankTypeToggles;
        [SerializeField]
        GameObject[] rankTypeToggleNormals;

        public Button CloseButton;

        public Text nameLabel;
        public Text numLabel;

        public LoopVerticalScrollRect _LoppScrollRect;


        /// <summary>
        /// Shared by every instance and by the static row lookup; InitView replaces the whole list.
        /// </summary>
        private static List<GuildMatchRankingData>  _rankingDatas= new List<GuildMatchRankingData>() ;


        /// <summary>
        /// Rows past the end of the selected list get null, which makes them show their empty node;
        /// with 3 guild entries, index 5 returns null.
        /// </summary>
        public static object GetItemDataByIndex(int index)
        {
            var rankingData = _rankingDatas[matchPhaseIndex];
            if (rankTypeIndex == 0)
            {
                if (index >= rankingData.GuildRankingList.Count)
                {
                    return null;
                }
                return rankingData.GuildRankingList[index];
            }
            if (index >= rankingData.RoleRankingList.Count)
            {
                return null;
            }
            return rankingData.RoleRankingList[index];
        }

        void Awake()
        {
            CloseButton.onClick.AddListener(CloseButtonClick);
        }

        /// <summary>
        /// OnEnable runs inside Instantiate, before Create calls InitView, so the UpdataView
        /// triggered here sees the static data left from before and returns early when it holds
        /// fewer than two entries.
        /// </summary>
        public void OnEnable()
        {
            matchPhaseToggles[matchPhaseIndex].isOn = true;
            OnMatchPhaseTabToggleChange(true, matchPhaseIndex);
            // The rank type graphics are set by hand here rather than through its handler, so this
            // step plays no sound and triggers no second refill.
            rankTypeToggles[rankTypeIndex].isOn = true;
            rankTypeToggles[rankTypeIndex].graphic.gameObject.SetActive(true);
            rankTypeToggleNormals[rankTypeIndex].SetActive(false);
            ShowLabel();
        }

        /// <summary>
        /// Listeners are added after OnEnable has set the initial toggles, so those first isOn
        /// changes reach no handler.
        /// </summary>
        public void Start() {
            for (int i = 0; i < matchPhaseToggles.Length; i++)
            {
                MatchPhaseTabToggleAddListener(matchPhaseToggles[i], i);
            }
            for (int i = 0; i < rankTypeToggles.Length; i++)
            {
                RankTypeTabToggleAddListener(rankTypeToggles[i], i);
            }
        }
        private void MatchPhaseTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) =>
            {
                OnMatchPhaseTabToggleChange(isOn, index);
            });
        }

        private void RankTypeTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) =>
            {
                OnRankTypeTabToggleChange(isOn, index);
            });
        }

        void OnMatchPhaseTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                matchPhaseIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                matchPhaseToggles[index].graphic.gameObject.SetActive(true);
                matchPhaseToggleNormals[index].SetActive(false);
                UpdataView();
            } else
            {
                matchPhaseToggles[index].graphic.gameObject.SetActive(false);
                matchPhaseToggleNormals[index].SetActive(true);
            }
        }

        void OnRankTypeTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                rankTypeIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                rankTypeToggles[index].graphic.gameObject.SetActive(true);
                rankTypeToggleNormals[index].SetActive(false);
                UpdataView();
                ShowLabel();
            }
            else
            {
                rankTypeToggles[index].graphic.gameObject.SetActive(false);
                rankTypeToggleNormals[index].SetActive(true);
            }
        }

        private void ShowLabel()
        {
            if (rankTypeIndex == 0)
            {
                nameLabel.text = TxtConst.Instance.GuildMatchRankingName1;
                numLabel.text = TxtConst.Instance.GuildMatchRankingLabel1;
            }
            else
            {
                nameLabel.text = TxtConst.Instance.GuildMatchRankingName2;
                numLabel.text = TxtConst.Instance.GuildMatchRankingLabel2;
            }
        }

        public static void Create(Transform parent, List<GuildMatchRankingData> rankingDatas)
        {
            // Needs a prefab at Resources path Guild/GuildMatchRankingDialog carrying this
            // component on its root.
            var prefab = Resources.Load<GameObject>("Guild/GuildMatchRankingDialog");
            var go = Instantiate(prefab) as GameObject;
            go.transform.SetParent(parent, false);
            var rankDialog = go.GetComponent<GuildMatchRankingDialog>();
            rankDialog.InitView(rankingDatas);
        }

        private void InitView(List<GuildMatchRankingData> rankingDatas)
        {
            _rankingDatas = rankingDatas;
            UpdataView();
        }



        //刷新列表
        private void UpdataView()
        {
            // With fewer than two phase entries, the list keeps its current cells.
            if (_rankingDatas.Count < 2)
            {
                return;
            }

            if (rankTypeIndex == 0)
            {
                // Example: phase 2 with rank type 1 gives one row for each entry of
                // _rankingDatas[2].RoleRankingList.
                _LoppScrollRect.totalCount = _rankingDatas[matchPhaseIndex].GuildRankingList.Count;
            } else
            {
                _LoppScrollRect.totalCount = _rankingDatas[matchPhaseIndex].RoleRankingList.Count;
            }
            _LoppScrollRect.RefillCells(0);
        }



        private void CloseButtonClick()
        {
            // The match root view is told to restore its state before this dialog removes itself.
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }



    }

}
