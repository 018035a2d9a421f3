/*
 * Drives the bag screen's tabs. Opening it resets to the first tab and plays the rise animation;
 * closing plays the matching exit animation. ChangeShowType takes the tab index, highlights that
 * tab's label and refills ItemDetailList with the item types mapped to the tab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class BagView : NodeView
    {
        public enum ShowType
        {
            Material,
            Shard,
            Misc
        }

        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private GameObject foreGround;

        /// <summary>
        /// The foreground's target y position in the opening animation.
        /// </summary>
        private static int FOREGROUND_POS_Y = -71;

        public Button[] OpenLabelBts;
        public Button[] CloseLabelBts;

        public ItemDetailListView ItemDetailList;

        private void Awake()
        {
            // Points the canvas at the main camera when the view wakes.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // The open parameter is ignored, so the view always starts on tab 0 (Material).
            InitView();
            DisplayAnimation(callback);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround, backGround, callback);
        }

        private void DisplayAnimation(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGrise(foreGround, backGround, new Vector3(0, FOREGROUND_POS_Y, 0), callback);
        }

        public void InitView()
        {
            ChangeShowType(0);
        }

        /// <summary>
        /// The open-label button at the tab's index is the only one shown, and close labels are
        /// shown at every other index. For tab 1, OpenLabelBts[1] is visible and CloseLabelBts[1]
        /// is hidden.
        /// </summary>
        private void _setLabelView(ShowType openType)
        {
            for (int i = 0; i < OpenLabelBts.Length; i++)
            {
                OpenLabelBts[i].gameObject.SetActive(i == (int)openType);
            }
            for (int i = 0; i < CloseLabelBts.Length; i++)
            {
                CloseLabelBts[i].gameObject.SetActive(!(i == (int)openType));
            }
        }

        /// <summary>
        /// The int is cast straight to ShowType, and a value outside 0 to 2 reaches the throw in
        /// ShowType2ItemTypes.
        /// </summary>
        public void ChangeShowType(int showType)
        {
            _setLabelView((ShowType)showType);
            ItemDetailList.RefreshList(ShowType2ItemTypes((ShowType)showType));
        }

        public void OnBtClose()
        {
            GeneralView.Instance.CloseCurrentNodeView();
        }

        private static ItemType[] ShowType2ItemTypes(ShowType type)
        {
            switch (type)
            {
                case ShowType.Material:
                    return new[] { ItemType.Skill };
                case ShowType.Shard:
                    return new[] { ItemType.Shard };
                case ShowType.Misc:
                    // The Misc tab lists two item types together.
                    return new[] { ItemType.Misc, ItemType.HollyWood };
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }
    }
}
