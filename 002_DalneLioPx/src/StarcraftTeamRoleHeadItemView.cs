/*
 * Drives one team slot's head icon in a UI list. Init reads a StarCraftTeamSlotsData and shows one
 * of three states: an empty slot with the add image, a hero portrait, or a lock button with
 * unlock-level text. The add button, wired in Awake, and a sibling object named refresh both call
 * OnClickAddBtn. That method uses the NodeViewEnum stored by Init to forward the click to either
 * the scene-selection view or the hero-selection view. Init must therefore run before any click,
 * because both the forwarding target and the team index come from it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// StarcraftTeamRoleHeadItemView
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ StarcraftTeamRoleHeadItemView ")]
    public class StarcraftTeamRoleHeadItemView : MonoBehaviour
    {
        [SerializeField]
        private Button _addBtn;
        /// <summary>
        /// 增加空的角色的图片
        /// </summary>
        [SerializeField]
        private GameObject AddObj;
        /// <summary>
        /// 有角色的头像
        /// </summary>
        [SerializeField]
        private RoleHeadItemView roleHeadItem;
        /// <summary>
        /// 锁住显示的文本
        /// </summary>
        public Text LockText;
        /// <summary>
        /// 隐藏的按钮
        /// </summary>
        public Button LockButton;

        /// <summary>
        /// Set on every Init call; it decides both whether the refresh sibling is handled and which
        /// view a click is forwarded to.
        /// </summary>
        private NodeViewEnum _curNodeViewEnum;
        /// <summary>
        /// Keeps the Index of the last non-null slot; a null slot passed to Init leaves the
        /// previous value, so later clicks still report that team.
        /// </summary>
        private int teamIndex;
        private void Awake()
        {
            // Registered once per component lifetime, so repeated Init calls do not stack
            // duplicate listeners on the add button.
            _addBtn.onClick.AddListener(OnClickAddBtn);
        }
        /// <summary>
        /// Init
        /// </summary>
        /// <param name="sceneSoltsData">SceneSolt Data.</param>
        /// <param name="index">当前物体在容器中的index(一般用不到).</param>
        /// <param name="ClickEvent">当队伍中的英雄点击头像,弹出英雄列表的事件.</param>
        /// <param name="nodeViewEnum">来源层级.</param>
        public void Init(StarCraftTeamSlotsData sceneSoltsData, int index, MessageEvent<int> ClickEvent, NodeViewEnum nodeViewEnum)
        {
            //因为物体被启用禁用影响, 所以每次初始化时候先检查并启用所有需检查的物体.
            teamIndex = sceneSoltsData != null ? sceneSoltsData.Index : teamIndex;
            // Reactivates the portrait and the lock button first, because an earlier Init may have
            // hidden them; the branches below then hide whichever do not apply. With a null slot
            // nothing else runs, so both stay visible and AddObj keeps its old state.
            EnableAll();
            _curNodeViewEnum = nodeViewEnum;
            if (sceneSoltsData != null)
            {

                if (sceneSoltsData.IsUnlock)//开启
                {
                    if (sceneSoltsData.Hero == null)//没有角色
                    {
                        this.roleHeadItem.gameObject.SetActive(false);
                        LockButton.gameObject.SetActive(false);
                        AddObj.gameObject.SetActive(true);
                        // An empty slot has nothing to refresh, so the refresh button is hidden.
                        IsShowRefresh(false);
                    }
                    else//有角色
                    {
                        // Clicks on the hero portrait go through ClickEvent; the two false flags
                        // are passed to RoleHeadItemView unchanged.
                        this.roleHeadItem.InitItem(sceneSoltsData.Hero, ClickEvent, false, false);
                        LockButton.gameObject.SetActive(false);
                        AddObj.gameObject.SetActive(false);
                        IsShowRefresh(true);
                    }
                }
                else//未开启
                {
                    // The level-limit text is a format string, and UnlockLevel fills its first
                    // placeholder.
                    string _unlockTips = string.Format(TxtConst.Instance.TeamSlotsUnlockLevelLimit, sceneSoltsData.UnlockLevel);
                    LockText.text = _unlockTips;
                    this.roleHeadItem.gameObject.SetActive(false);
                    AddObj.gameObject.SetActive(false);
                    LockButton.gameObject.SetActive(true);

                    IsShowRefresh(false);
                }
            }
        }
        /// <summary>
        /// 启用所有需检查的物体.
        /// </summary>
        private void EnableAll()
        {
            this.roleHeadItem.gameObject.SetActive(true);
            LockButton.gameObject.SetActive(true);
        }
        private void IsShowRefresh(bool isShow)
        {
            // Only the hero-selection source has a refresh button handled here; for every other
            // source this method does nothing.
            if (_curNodeViewEnum == NodeViewEnum.StarcraftHero)
            {
                // Finds the refresh object by name under AddObj's parent, so the prefab hierarchy
                // must keep a child with exactly that name.
                GameObject _refresh = AddObj.gameObject.transform.parent.FindChild("refresh").gameObject;
                // Removing before adding keeps a single OnClickAddBtn listener, even though Init
                // can reach this many times.
                _refresh.GetComponent<Button>().onClick.RemoveListener(OnClickAddBtn);
                _refresh.GetComponent<Button>().onClick.AddListener(OnClickAddBtn);

                if (_refresh != null)
                {
                    _refresh.gameObject.SetActive(isShow);
                }
            }
        }
        private void OnClickAddBtn()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // Sources other than these two only play the button sound.
            if (_curNodeViewEnum == NodeViewEnum.StarcraftSence)
            {
                StarcraftSelectSenceView.Instance.OnClickHandRegulationBtn();
            }
            else if (_curNodeViewEnum == NodeViewEnum.StarcraftHero)
            {
                StarcraftSelectHeroView.Instance.OnClickHeroToChoose(teamIndex);
            }
        }
        /// <summary>
        /// Gives this object its own Canvas with overridden sorting, so it draws at the given order
        /// regardless of its parent canvas; a Canvas is added only when none exists.
        /// </summary>
        private void SetOrder(int order)
        {
            Canvas canvas = this.GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
    }
}
