/*
 * Runs the login-gift window. `Awake` binds the canvas to the main camera and publishes the canvas
 * sorting order through a static property, which item views use to draw their reward popups above
 * it. `InitView` hides the home world root, takes the first type info of category 39 and asks
 * `ActivityModel` to pull the activity list. A successful pull rebuilds one `LoginGiftItemView`
 * per entry of that type; a failed pull shows the returned message as a warning. Closing restores
 * the world root and hands the window back to the pool.
 */
using System.Collections.Generic;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ LoginGiftActivityView ")]
    /// <summary>
    /// Login gift activity view.
    /// </summary>
    public class LoginGiftActivityView : MonoBehaviour
    {
        [SerializeField]
        private Button _closeButton;

        [SerializeField]
        private GameObject _loginGiftItemPref;

        [SerializeField]
        private RectTransform _listContainerRt;

        [SerializeField]
        private Image[] _hotImages;

        private ActivityTypeInfoTemplate _activityTypeInfo;
        private List<ActivityData> _rewardListItems;

        /// <summary>
        /// The value is static, so it is shared by every instance and holds the order set by the
        /// most recent `Awake`.
        /// </summary>
        private static int _sortingLayer;
        public static int SortingLayer { get { return _sortingLayer; } }

        void Awake() {
            Canvas c = GetComponent<Canvas>();
            c.worldCamera = Camera.main;
            _sortingLayer = c.sortingOrder;
        }

        // Use this for initialization
        void Start ()
        {
            _closeButton.onClick.AddListener(OnClickClose);
            for (var i = 0; i < _hotImages.Length; i++)
            {
                // Copying the index gives each callback its own slot; capturing `i` would make
                // every callback see the loop's final value.
                int j = i;
                // Sprites are looked up by index (`LoginGift_0`, `LoginGift_1`, ...) in the
                // already loaded other-UI bundle.
                AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(AssetBundleLoader.Instance.BundleDic[Const.OtherUIBundleName],
                    "LoginGift_" + i, (s) => { _hotImages[j].sprite = s; });
            }
        }

        void OnDestroy()
        {
            _closeButton.onClick.RemoveAllListeners();
        }

        public void InitView()
        {
            HomeView.Instance.EnableWorldRoot(false);
            // Only the first entry returned for category 39 is kept, and its `TypeId` later
            // selects the reward entries.
            var list = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(39, false);
            _activityTypeInfo = list[0];
            SingletonBase<ActivityModel>.Instance.PullActivityList(OnPullActivityDataComplete);
        }

        void OnPullActivityDataComplete(bool success, string info)
        {
            if (success)
            {
                SpawnRewardItemList();
            }
            else
            {
                TipsUtility.WarningTips(info);
            }
        }

        void SpawnRewardItemList()
        {
            // The container is emptied before spawning, so repeated successful pulls do not stack
            // duplicate rows.
            _rewardListItems = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_activityTypeInfo.TypeId);
            _listContainerRt.gameObject.RemoveAllChildren();
            for (var i = 0; i < _rewardListItems.Count; i++)
            {
                var item = GameObject.Instantiate(_loginGiftItemPref);
                item.transform.SetParent(_listContainerRt, false);
                item.GetComponent<LoginGiftItemView>().InitItem(_rewardListItems[i]);
            }
        }

        void OnClickClose()
        {
            HomeView.Instance.EnableWorldRoot(true);
            PoolController.Despawn(transform);
        }
    }
}
