/*
 * Quick-access panel that opens and closes a row of building buttons together with a Spine
 * animation. OnClick(bool, callback) starts the opening or closing Spine clip and plays every
 * button animation through BuildingButtonsAction, along with the backdrop animation. It blocks
 * further calls until the backdrop animation ends. The Spine completion handler then settles the
 * state to open or close and swaps the on/off buttons. Picking a building closes the panel and
 * rotates the home view to it, and tapping the backdrop also closes it.
 */
using DalneLio.Px.Home;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ QuickPanelView ")]
    public class QuickPanelView : Singleton<QuickPanelView>
    {
        /// <summary>
        /// The -ing states last while a transition clip plays; QuickPanelSpineUpdateComplete moves
        /// them to open or close.
        /// </summary>
        private enum SpineState
        {
            open,
            opening,
            close,
            closing
        }

        private Buildings _currentBuildingId;
        private SpineState _currentQuickPanelState;

        public Transform BuildingButtonRoot;
        public List<QuickButton> BuildingButtons;
        public List<EasyAnimationBase> BuildingButtonsAnim;
        public EasyAnimationBase PanelEasyAnimation;
        public SkeletonAnimation QuickPanelSpine;
        public Renderer SpineRenderer;
        public Image RedDot;

        public GameObject ButtonOn;
        public GameObject ButtonOff;

        public UnityAction<bool> BuildingButtonsAction;

        private bool isPlayAnimation = false;
        /// <summary>
        /// Unity's Reset runs in the editor when the component is added or reset. It fills the
        /// references from the children named BuildingButtonList, PanelBack, QuickPanelSpine,
        /// ButtonOn and ButtonOff.
        /// </summary>
        public void Reset()
        {
            BuildingButtons = new List<QuickButton>();
            BuildingButtonsAnim = new List<EasyAnimationBase>();
            BuildingButtonRoot = transform.Find("BuildingButtonList").transform;

            foreach (Transform item in BuildingButtonRoot)
            {
                this.BuildingButtons.Add(item.GetComponent<QuickButton>());
                // Each child adds two entries, a fade and a zoom, so BuildingButtonsAnim holds
                // twice as many items as BuildingButtons.
                this.BuildingButtonsAnim.Add(item.GetComponent<EasyAnimationGroupFabe>());
                this.BuildingButtonsAnim.Add(item.GetComponent<EasyAnimationZoom>());
            }
            this.PanelEasyAnimation = transform.Find("PanelBack").GetComponent<EasyAnimationBase>();
            this.QuickPanelSpine = transform.Find("QuickPanelSpine").GetComponent<SkeletonAnimation>();
            this.SpineRenderer = this.QuickPanelSpine.GetComponent<Renderer>();
            this.ButtonOn = this.transform.Find("ButtonOn").gameObject;
            this.ButtonOff = this.transform.Find("ButtonOff").gameObject;

        }

        public void Init()
        {
            foreach (var item in this.BuildingButtonsAnim)
            {
                // Combines every button animation into one delegate, so a single call plays them
                // all with the same open flag.
                BuildingButtonsAction += item.Play;
            }

            this.QuickPanelSpine.UpdateComplete += this.QuickPanelSpineUpdateComplete;

            RefreshRedDot();
        }

        public void Awake()
        {
            Init();
        }

        private void RefreshRedDot()
        {
            RedDot.gameObject.SetActive(PlanetModel.Instance.GetQuickFunctionMenuRedDot());
        }

        public void OnClick(Buildings id)
        {
            // Locks the home view so OnClick(bool) ignores further taps while it stays locked.
            if (!HomeView.isLock)
            {
                HomeView.isLock = true;
            }
            this._currentBuildingId = id;
            OnClick(false, () =>
            {
                HomeView.RotationToBuilding(_currentBuildingId, null);
            });
        }

        private void QuickPanelSpineUpdateComplete(SkeletonRenderer skeletonRenderer)
        {
            var currentEntry = this.QuickPanelSpine.state.GetCurrent(0);
            // Waits until the clip on track 0 has reached its end before settling the state.
            if (currentEntry != null && currentEntry.Time < currentEntry.EndTime)
            {
                return;
            }
            switch (this._currentQuickPanelState)
            {
                case SpineState.closing:
                    this._currentQuickPanelState = SpineState.close;
                    this.QuickPanelSpine.AnimationName = "close";
                    this.ButtonOn.SetActive(true);
                    this.ButtonOff.SetActive(false);
                    break;
                case SpineState.opening:
                    this._currentQuickPanelState = SpineState.open;
                    this.QuickPanelSpine.AnimationName = "open";
                    this.ButtonOn.SetActive(false);
                    this.ButtonOff.SetActive(true);
                    // The open panel is drawn at sorting order 1. Closing resets it to 0 only
                    // after the backdrop animation finishes.
                    this.SpineRenderer.sortingOrder = 1;
                    break;
            }
        }

        public void OnClick(bool isOpen, System.Action callBack)
        {
            if (isPlayAnimation)
            {
                return;
            }
            // Cleared only when the backdrop animation completes, not the Spine clip, so the two
            // can finish at different times.
            isPlayAnimation = true;
            if (!isOpen)
            {
                this.QuickPanelSpine.AnimationName = "closing";
                this._currentQuickPanelState = SpineState.closing;
                this.BuildingButtonsAction(false);
                this.PanelEasyAnimation.PlayNotEvent(isOpen, null, () =>
                {
                    if (callBack != null)
                    {
                        // For a building pick, this is where the view rotates, after the panel has
                        // closed.
                        callBack();
                    }
                    this.SpineRenderer.sortingOrder = 0;
                    isPlayAnimation = false;
                });
            }
            else
            {
                this.QuickPanelSpine.AnimationName = "opening";
                this._currentQuickPanelState = SpineState.opening;
                this.BuildingButtonsAction(true);
                this.PanelEasyAnimation.PlayNotEvent(isOpen, null, () =>
                {
                    isPlayAnimation = false;
                });
                // Button contents are refreshed each time the panel opens.
                for (int i = 0; i < this.BuildingButtons.Count; i++)
                {
                    this.BuildingButtons[i].UpdateDisplay();
                }
            }
        }

        public void OnClick(bool isOpen)
        {
            // Ignored while the home view is locked, including after a building pick from
            // OnClick(Buildings).
            if (HomeView.isLock)
            {
                return;
            }
            OnClick(isOpen, null);
        }



        protected void OnEnable()
        {
            // Subscribed only while enabled. The red dot is refreshed on each enable as well as in
            // Init.
            EasyTouch.On_SimpleTap += OnTouchTap;
            RefreshRedDot();
        }

        protected void OnDisable()
        {
            EasyTouch.On_SimpleTap -= OnTouchTap;
        }

        private void OnTouchTap(Gesture gesture)
        {
            // Only a tap on the backdrop object itself closes the panel.
            if (gesture.pickedObject == PanelEasyAnimation.gameObject)
            {
                SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
                this.OnClick(false);
            }
        }
    }

}
