/*
 * Lets the player pick a boss for a troop battle, or sends them straight to the room if they
 * already belong to a troop. OnOpen first pulls troop info from TroopModel. On failure it shows
 * the message and closes. If already in a troop it swaps to the room view. Otherwise it fills each
 * join item with a boss id and animates the window in. Items reach this view through the static
 * Instance and call CancelSelectAllItemBut, so at most one item stays selected. OnClose animates
 * out, disables the close button and shows the tip background again.
 */
#region

using System.Linq;
using DalneLio.Px.Guild;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

#endregion

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ CloneBattleJoinView ")]
    public class CloneBattleJoinView : NodeView
    {
        /// <summary>
        /// Found lazily by scene search on first use and cleared in OnDestroy, so a later lookup
        /// finds the next instance instead of a destroyed one.
        /// </summary>
        private static CloneBattleJoinView _instance;

        public static CloneBattleJoinView Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                _instance = FindObjectOfType(typeof(CloneBattleJoinView)) as CloneBattleJoinView;

                // No view in the scene only logs an error, and the getter then returns null to the
                // caller.
                if (_instance == null)
                {
                    Debug.LogError("An _instance of " + typeof(CloneBattleJoinView) +
                                   " is needed in the scene, but there is none.");
                }

                return _instance;
            }
        }

        #region serializeField

        [SerializeField]
        private RectTransform _front;

        [SerializeField]
        private RectTransform _window;

        [SerializeField]
        private CanvasGroup _backGround;

        [SerializeField]
        private Button BtClose;

        [SerializeField]
        private GameObject _tipBG;

        [SerializeField]
        private Button _helpButton;

        #endregion

        private CloneBattleJoinItemView[] _arrayOfJoinItem;
        private int[] _arrayOfBossId;

        #region public api

        private void Awake()
        {
            // Needs a Canvas on the same object; without one GetComponent yields null and this
            // line throws.
            gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        private void Start()
        {
            BtClose.onClick.AddListener(OnBtClose);
            _helpButton.onClick.AddListener(OnClickHelp);
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        public void OnBtClose()
        {
            // Disabled at once; only the completion of the open animation in OnOpen sets it back
            // to true.
            BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }


        /// <summary>
        /// Relies on InitWindow having filled _arrayOfJoinItem; before that the array is null and
        /// the loop throws.
        /// </summary>
        public void CancelSelectAllItemBut(CloneBattleJoinItemView item)
        {
            for (var i = 0; i < _arrayOfJoinItem.Length; i++)
            {
                if (_arrayOfJoinItem[i] != item)
                {
                    _arrayOfJoinItem[i].CancelSelect();
                }
            }
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            TroopModel.Instance.PullTroopInfo(
                (success, msg) =>
                {
                    // The failure path returns before _tipBG is touched and never invokes the open
                    // callback.
                    if (!success)
                    {
                        TipsUtility.WarningTips(msg);
                        Singleton<GeneralView>.Instance.CloseCurrentNodeView();
                        return;
                    }
                    // In the room branch the open callback is never invoked, since this view is
                    // closed and replaced at once.
                    if (TroopModel.Instance.IsInTroop)
                    {
                        SkipToRoom();
                    }
                    else
                    {
                        _window.gameObject.SetActive(false);
                        InitWindow();
                        AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero,
                            () =>
                            {
                                // The caller's open callback fires only after the animation has
                                // finished.
                                callback();
                                BtClose.interactable = true;
                            });
                    }
                    _tipBG.SetActive(false);
                });
        }

        private void SkipToRoom()
        {
            _window.gameObject.SetActive(false);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleRoom);
        }

        public override void OnClose(UnityAction callback)
        {
            // The close button is disabled and the tip background shown only after the close
            // animation ends, followed by the caller's callback.
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround,
                () =>
                {
                    BtClose.interactable = false;
                    _tipBG.SetActive(true);
                    callback();
                });
        }
        #endregion

        #region private

        private void InitWindow()
        {
            // Boss ids are matched to items by position, so item i gets id i. With 3 items and 4
            // ids the last id is unused. With fewer ids than items the loop throws.
            _arrayOfBossId = TroopModel.Instance.BossIds.ToArray();
            if (_arrayOfJoinItem == null)
            {
                // Items are collected once and reused every time the view opens; the window is hidden here, so inactive ones count.
                _arrayOfJoinItem = _window.GetComponentsInChildren<CloneBattleJoinItemView>(true);
            }
            for (var i = 0; i < _arrayOfJoinItem.Length; i++)
            {
                _arrayOfJoinItem[i].InitItem(_arrayOfBossId[i]);
            }
        }


        private void OnClickHelp()
        {
            // The dialog gets its own Canvas with overrideSorting and order 10 in the main UI
            // sorting layer, so it draws above this view. The added GraphicRaycaster lets its UI
            // receive clicks.
            var dialog = CommonHelpDialog.Craete(transform, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.Troop));
            var canvas = dialog.AddComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            canvas.sortingOrder = 10;
            dialog.AddComponent<GraphicRaycaster>();
        }

        #endregion
    }
}
