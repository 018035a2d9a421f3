/*
 * Hosts the guild window and shows one of two child views, depending on whether the player has a
 * guild. GuildModel decides: the guild home is shown when it reports a guild, otherwise the root
 * view for finding or creating one. Enabling the window, or any call to ChangePlayerGuildState,
 * makes that choice again and initialises the active child with this node view. foregroundObj
 * records the chosen child, so the open and close animations move the panel that is currently
 * shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

namespace DalneLio.Px.Guild
{
    [RequireComponent(typeof(CanvasGroup))]
    public class GuildNodeView : NodeView
    {
        [SerializeField]
        private Canvas _canvas;
        [SerializeField]
        private CanvasGroup backgroundObj;
        [SerializeField]
        private GameObject _GuildRoot;
        [SerializeField]
        private GameObject _GuildHome;

        [SerializeField]
        private Button closeButton;

        private GameObject foregroundObj;
        private void Awake()
        {
            _canvas.worldCamera = Camera.main;
            foregroundObj = (!GuildModel.Instance.HasGuild) ? _GuildRoot : _GuildHome;
            closeButton.onClick.AddListener(CloseButtonClick);
        }
        private void OnEnable()
        {
            ChangePlayerGuildState();
        }
        private void SetChildDeActive()
        {

            _GuildHome.SetActive(false);
            _GuildRoot.SetActive(false);
        }
        /// <summary>
        /// 更改玩家是否有公会的状态
        /// </summary>
        public void ChangePlayerGuildState()
        {
            foregroundObj = (!GuildModel.Instance.HasGuild) ? _GuildRoot : _GuildHome;

            if (GuildModel.Instance.HasGuild)
            {
                _GuildHome.SetActive(true);
                _GuildHome.GetComponent<GuildHomeView>().InitView(this);
                _GuildRoot.SetActive(false);
            }
            else
            {
                _GuildHome.SetActive(false);
                _GuildRoot.SetActive(true);
                _GuildRoot.GetComponent<GuildRootView>().InitView(this);
            }
        }
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            foregroundObj = (!GuildModel.Instance.HasGuild) ? _GuildRoot : _GuildHome;
            // The choice is made again at open time because the guild state may have changed since
            // Awake.
            AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);
        }
        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj, backgroundObj,
                () =>
                {
                    // Both children are hidden once the close animation ends, and the panel's
                    // position is reset to zero for the next open.
                    SetChildDeActive();
                    foregroundObj.transform.localPosition = Vector3.zero;
                    callback.Invoke();
                }
            );
        }
        private void CloseButtonClick()
        {
            GeneralView.Instance.CloseCurrentNodeView();
        }
    }
}
