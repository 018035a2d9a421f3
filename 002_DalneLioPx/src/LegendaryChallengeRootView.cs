/*
 * Entry screen of the challenge mode: it shows the attempt count, enables only the function button
 * for the dungeon open today, and opens the level screen from that button. Awake stores the
 * instance in a static slot and hooks every button; the level screen uses that slot to push new
 * counts after a purchase. Start fills the decorative images from an asset bundle that is already
 * loaded. OnOpen takes the model singleton before Init reads it, and once attempts run out a buy
 * button opens the purchase dialog.
 */
using com.zenvovex.ppx.client;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    using DalneLio.Px.Guild;

    public class LegendaryChallengeRootView : NodeView
    {
        [SerializeField]
        private Button _helpButton;

        [SerializeField]
        private Button _closeButton;

        [SerializeField]
        private Button[] _funcButtons;

        [SerializeField]
        private GameObject[] _funcTipLabelObjects;

        [SerializeField]
        private Text _challengeTimesText;

        [SerializeField]
        private Canvas _canvas;

        [SerializeField]
        private Image[] _hotImages;
        
        /// <summary>
        /// Set by the most recent Awake and read by the level screen through GetInst.
        /// </summary>
        private  static LegendaryChallengeRootView m_inst;

        public static LegendaryChallengeRootView GetInst
        {
            get { return LegendaryChallengeRootView.m_inst; }
        }

        private  LegendChallengeModel _model;

        public Button m_AllowAdd;

        public LegendaryResetAllowWindowView Window;

        private void Awake()
        {
            LegendaryChallengeRootView.m_inst = this;
            this._canvas.worldCamera = Camera.main;
            this._helpButton.onClick.AddListener(this.HelpButton_Click);
            this._closeButton.onClick.AddListener(this.CloseButton_Click);
            for (int i = 0; i < _funcButtons.Length; i++)
            {
                ButtonAddListener(i, _funcButtons[i]);
            }
        }

        private void Start()
        {
            for (int i = 0; i < _hotImages.Length; i++)
            {
                // Copied on each pass so every callback fills its own image, not the last one;
                // index 2, for example, loads the sprite "legendarychallenge_image_2".
                var index = i;

                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "legendarychallenge_image_" + i,
               (Sprite s) =>
           {
               _hotImages[index].sprite = s;
           });
            }
        }

        private void CloseButton_Click()
        {
            GeneralView.Instance.CloseCurrentNodeView(null);
        }

        /// <summary>
        /// A separate method, so each lambda captures its own index parameter instead of the shared
        /// loop variable.
        /// </summary>
        private void ButtonAddListener(int index, Button btn)
        {
            btn.onClick.AddListener(() =>
            {
                FuncButton_Click(index);
            });
        }

        public void Init()
        {
            _challengeTimesText.text = string.Format(TxtConst.Instance.ChallengeTimes + " {0}/{1}", _model.LastChallengeTimes, _model.MaxChallengeTimes);
            for (int i = 0; i < _funcButtons.Length; i++)
            {
                // Only the button at TodayOpenDungeonIndex is enabled and in normal color; if that
                // index matches no button, every button stays gray and disabled.
                bool isToday = i == _model.TodayOpenDungeonIndex;

                _funcButtons[i].enabled = isToday;
                if (isToday)
                {
                    _funcButtons[i].gameObject.SetChildUIToNormalColor();
                }
                else
                {
                    _funcButtons[i].gameObject.SetChildUIToGrayColor();
                }
            }

            // The tip labels follow the same rule, so only the label of today's dungeon is shown.
            for (int i = 0; i < _funcTipLabelObjects.Length; i++)
            {
                _funcTipLabelObjects[i].SetActive(i == _model.TodayOpenDungeonIndex);
            }
            OnCheckAllowBt();
        }

        /// <summary>
        /// The index is only logged: every function button opens the same level view.
        /// </summary>
        private void FuncButton_Click(int index)
        {
            Debug.Log("功能入口 ： " + index);
            GeneralView.Instance.OpenNodeView(NodeViewEnum.LegendaryChallengeLevel, null);
        }

        private void HelpButton_Click()
        {
            CommonHelpDialog.CreateHasCanvas(transform, _model.HelpInfo, 100);
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            this._model = LegendChallengeModel.Instance;
            Init();
            // No opening animation here; the callback runs at once.
            callback.SafeInvoke();
        }

        public override void OnClose(UnityAction callback)
        {
            callback.SafeInvoke();
        }

        private void OnCheckAllowBt()
        {
            if (_model.LastChallengeTimes<=0)
            {
                m_AllowAdd.gameObject.SetActive(true);
                m_AllowAdd.onClick.RemoveListener(OnAllowAddBtClick);
                m_AllowAdd.onClick.AddListener(OnAllowAddBtClick);
            }
            else
            {
                m_AllowAdd.gameObject.SetActive(false);
            }
        }

        private void OnAllowAddBtClick()
        {
            if (LegendChallengeModel.Instance.LastBuyChallengeTimes<=0)
            {
                TipsUtility.WarningTips( "已达今日购买上限");
                return;
            }
          
            // Unlike the level screen, no model is hidden while the dialog is open.
            Window.Open(OnResetAllowTimes, OnCancelTimes);
        }

        /// <summary>
        /// A failed purchase leaves the screen unchanged; on success the buy button is hidden and
        /// the count text is rewritten from the model.
        /// </summary>
        private void OnResetAllowTimes(ResponseInfo info)
        {
            Debug.Log("OnResetAllowTimes==========");
            if (info.IsSuccess)
            {
                m_AllowAdd.gameObject.SetActive(false);
                _challengeTimesText.text = string.Format(TxtConst.Instance.ChallengeTimes + " {0}/{1}", _model.LastChallengeTimes, _model.MaxChallengeTimes);
            }
        }
        /// <summary>
        /// Called by the level screen after a purchase there; it fetches the model again so it
        /// still works if OnOpen has not set _model.
        /// </summary>
        public void OnResetAllowTimes()
        {
            _model = LegendChallengeModel.Instance;
            m_AllowAdd.gameObject.SetActive(false);
            _challengeTimesText.text = string.Format(TxtConst.Instance.ChallengeTimes + " {0}/{1}", _model.LastChallengeTimes, _model.MaxChallengeTimes);
        }
        /// <summary>
        /// Left empty because the dialog calls its cancel callback without a null check, so it
        /// needs some delegate to call.
        /// </summary>
        private void OnCancelTimes()
        {
        }
    }
}
