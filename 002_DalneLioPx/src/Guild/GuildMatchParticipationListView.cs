/*
 * Drives a two-tab participation panel: tab 0 lists the signed-up guilds and tab 1 lists the
 * guild's own members, each in a LoopScrollRect on the matching panel. Start wires each toggle to
 * OnMatchPhaseTabToggleChange with its index. That handler shows or hides the panel, swaps the
 * selected and normal graphics, and on selection plays the tab sound and refills the current list.
 * Init reselects the remembered tab and, when the object is active, also refreshes the score,
 * ranking and signed-up count texts.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchParticipationListView : MonoBehaviour
    {

        [SerializeField]
        ToggleGroup toggleGroup;
        [SerializeField]
        [Header("guild,  member")]
        Toggle[] Toggles;
        [SerializeField]
        GameObject[] ToggleNormals;
        [SerializeField]
        [Header("guild,  member")]
        GameObject[] Panels;

        [SerializeField]
        Text integrateText;
        [SerializeField]
        Text rankingText;
        [SerializeField]
        Text memberText;

        /// <summary>
        /// Selected tab; starts at 0 and survives between Init calls, so reopening restores the
        /// last tab, and UpdataList uses it to pick which list to refill.
        /// </summary>
        int tabIndex;


        public void Init()
        {
            Toggles[tabIndex].isOn = true;
            // Called directly because setting isOn to a value it already has raises no change
            // event, and before Start no listener is attached at all.
            OnMatchPhaseTabToggleChange(true, tabIndex);
            if (this.gameObject.activeSelf) { UpdateView(); }
        }

        //刷新数据
        void UpdateView()
        {
            UpdataList();
            UpdataOther();
        }


        //刷新列表
        void UpdataList()
        {
            if (tabIndex == 0)
            {
                LoopScrollRect guildList = Panels[0].GetComponent<LoopScrollRect>();
                // Setting totalCount and then calling RefillCells(0) rebuilds the visible cells
                // from the first entry; each cell then fills itself from the model by its index.
                guildList.totalCount = SingletonBase<GuildMatchModel>.Instance.SignUpGuilds.Count;
                guildList.RefillCells(0);
            }
            else
            {
                LoopScrollRect memberList = Panels[1].GetComponent<LoopScrollRect>();
                memberList.totalCount = SingletonBase<GuildModel>.Instance.MemberList.Count;
                memberList.RefillCells(0);
            }
        }


        void UpdataOther()
        {
            integrateText.text = SingletonBase<GuildMatchModel>.Instance.GuildScore.ToString();
            rankingText.text = SingletonBase<GuildMatchModel>.Instance.GuildRanking.ToString();
            // Signed-up count over the whole member list; for example, 12 signed up in a guild of
            // 30 shows "12/30".
            memberText.text = string.Format("{0}/{1}", SingletonBase<GuildMatchModel>.Instance.SignUpMembersCount, SingletonBase<GuildModel>.Instance.MemberList.Count);
        }


        void Start()
        {
            for (int i = 0; i < Toggles.Length; i++)
            {
                MatchPhaseTabToggleAddListener(Toggles[i], i);
            }
        }

        private void MatchPhaseTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) =>
            {
                OnMatchPhaseTabToggleChange(isOn, index);
            });
        }
        void OnMatchPhaseTabToggleChange(bool isOn, int index)
        {
            // Panels follow their toggle's state, so within the group only the selected tab's
            // panel stays visible.
            Panels[index].SetActive(isOn);
            
            if (isOn)
            {
                tabIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                Toggles[index].graphic.gameObject.SetActive(true);
                ToggleNormals[index].SetActive(false);
                UpdataList();
            } else
            {
                Toggles[index].graphic.gameObject.SetActive(false);
                ToggleNormals[index].SetActive(true);
            }
        }
    }
}
