/*
 * One row of the team-adjust dialog, showing a class icon, the team rating and up to four hero
 * slots of a TeamModel. Awake binds each empty-slot button and each remove button to its slot
 * index once. InitItem stores the class and the team and draws them through UpdateView. Adding a
 * hero opens the SelectTeam view and filters it to this class through a GlobalMessage listener and
 * a temporary TypeItemButton. The choice is then written back into the TeamModel. Removing goes
 * through GuildMatchModel.GuildMatchRemoveHero and redraws on success.
 */
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;
using DalneLio.Px.Office;

namespace DalneLio.Px.Guild
{
    public class GuildMatchAdjustTeamsDialogItemView : MonoBehaviour
    {
        ///<summary>
        /// 职业类型
        ///</summary>
        [SerializeField]
        private Image typeIconImage;

        /// <summary>
        /// 评分
        /// </summary>
        [SerializeField]
        private Text ratingText;

        /// <summary>
        /// HeadItem
        /// </summary>
        [SerializeField]
        private RoleHeadItemView[] roleHeadItemViews;

        /// <summary>
        /// 空位置
        /// </summary>
        [SerializeField]
        private GameObject[] itemNullNode;

        /// <summary>
        /// 移除按钮
        /// </summary>
        [SerializeField]
        private Button[] _removeBtns;


        /// <summary>
        /// The team shown in this row. UpdateView, the add and remove handlers and OnChooseFinish
        /// all read or change it.
        /// </summary>
        private TeamModel _teamModel;
        private CharacterTypes _types;

        private void Awake()
        {
            for (int i = 0; i < itemNullNode.Length; i++)
            {
                // The clickable button is the parent of each empty-slot node, so slot i's button
                // is found through itemNullNode[i]'s parent.
                OnSelectTeamButtonClick(itemNullNode[i].transform.parent.GetComponent<Button>(), i);
            }

            for (int i = 0; i < _removeBtns.Length; i++)
            {
                // Each remove button is bound to the same index as the slot it belongs to.
                OnRemoveButtonClick(_removeBtns[i], i);
            }
        }

        public void InitItem(CharacterTypes types, TeamModel teamModel)
        {
            _teamModel = teamModel;
            _types = types;
            UpdateView();
        }

        private void UpdateView()
        {
            // The class icon is taken from the already loaded character bundle, named by the
            // template at the class's enum value. The sprite is assigned in the callback.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], HeroManagerModel.Instance.CharacterTypeTemplateList[(int)_types].Icon, s =>
            {
                typeIconImage.sprite = s;
            });

            ratingText.text = _teamModel.Rating.ToString();

            int num = 0;
            int count;
            // Always draws four slots, so roleHeadItemViews, itemNullNode and _removeBtns are
            // indexed 0 to 3. Slots past the hero count show the empty node.
            for (num = 0; num < 4; num++)
            {
                count = _teamModel.Heros.Count;
                if (num < count)
                {
                    roleHeadItemViews[num].InitItem(_teamModel.Heros[num]);
                    roleHeadItemViews[num].gameObject.SetActive(true);
                    itemNullNode[num].SetActive(false);
                }
                else
                {
                    roleHeadItemViews[num].gameObject.SetActive(false);
                    itemNullNode[num].SetActive(true);
                }
                // Remove shows only on filled slots, and only when the team has more than one
                // hero. With one hero no button shows; with three heroes the buttons on slots 0 to
                // 2 show.
                _removeBtns[num].gameObject.SetActive(num < count && count > 1 ? true : false);
            }
        }

        /// <summary> 英雄添加点击 </summary>
        private void OnSelectTeamButtonClick(Button button, int index)
        {
            // The lambda captures index, so each button reports its own slot.
            button.onClick.AddListener(() =>
            {
                OnSelectTeamButtonClick(index);
            });
        }

        /// <summary> 移除按钮点击 </summary>
        private void OnRemoveButtonClick(Button button, int index)
        {
            button.onClick.AddListener(() =>
            {
                OnRemoveButtonClick(index);
            });
        }

        private void OnRemoveButtonClick(int index)
        {
            // The slot index maps straight to Heros[index]. The view is redrawn on success; on
            // failure the server message is shown.
            GuildMatchModel.Instance.GuildMatchRemoveHero(_types, _teamModel.Heros[index].Id, responseInfo =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    UpdateView();
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
        }

        private void OnSelectTeamButtonClick(int index)
        {
            // Removing before adding keeps a single registration when the picker is opened more
            // than once.
            GlobalMessage.Instance.SelectTeamRootViewInitComplete.RemoveListener(SelectTeamRootViewInitComplete);
            GlobalMessage.Instance.SelectTeamRootViewInitComplete.AddListener(SelectTeamRootViewInitComplete);

            // The ids of the heroes already in the team go to the picker, along with MaxHeroNum.
            var ids = new List<int>();
            for (int i = 0; i < _teamModel.Heros.Count; i++)
            {
                ids.Add(_teamModel.Heros[i].Id);
            }

            // The picker gets the Peaceful status, the sort order working status, rating, id, and
            // a callback that passes the chosen id on with the clicked slot.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[] { HeroGlobalStatus.Peaceful }, new HeroGlobalStatus[] { }, new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id }, (int id) =>
            {
                OnChooseFinish(index, id);
            }, ids.ToArray(), _teamModel.MaxHeroNum, false, false));
        }

        private void SelectTeamRootViewInitComplete()
        {
            // A TypeItemButton is added to this row only to hand the class to SelectTeamRootView's
            // class filter. OnChooseFinish destroys it.
            TypeItemButton typeItemButton = gameObject.AddComponent<TypeItemButton>();
            typeItemButton.characterType = (int)_types;
            SelectTeamRootView.Instance.OnSelectTypeClassButtonClick(typeItemButton);
        }

        private void OnChooseFinish(int index, int heroIds)
        {
            // The temporary component and the listener are removed whatever the result. A negative
            // id leaves the team unchanged.
            Destroy(gameObject.GetComponent<TypeItemButton>());
            GlobalMessage.Instance.SelectTeamRootViewInitComplete.RemoveListener(SelectTeamRootViewInitComplete);
            if (heroIds >= 0)
            {
                // Picking hero 12 for slot 2 calls SetPortraitWithId(2, 12) and then redraws.
                _teamModel.SetPortraitWithId(index, heroIds);
                UpdateView();
            }
        }

        public void OnClickBattleArrayBtn()
        {
            var ids = GuildMatchModel.Instance.PlayerTeams[_types].GetHerosPos();
            // Positions are padded with -1 up to six entries, so a team that reports four
            // positions gets two -1 appended.
            for (int i = ids.Count; i < 6; i++)
            {
                ids.Add(-1);
            }

            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.BattleArray, new BattleArrayParam(ids, 4, BattleArrayNetHandleUnityAction));
        }

        private void BattleArrayNetHandleUnityAction(List<int> newIds, UnityEngine.Events.UnityAction<ResponseInfo> handleCallback)
        {
            // Positions go to GuildMatchModel.SetTeamPos. The battle-array view then gets a
            // SUCCESS response built in this method, with no request made here.
            GuildMatchModel.Instance.SetTeamPos(_types, newIds);
            ResponseInfo responseInfo = new ResponseInfo() { Status = RequestStatus.SUCCESS };
            handleCallback.SafeInvoke(responseInfo);
        }
    }
}
