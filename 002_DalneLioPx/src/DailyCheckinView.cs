/*
 * Shows a daily check-in activity with two tabs: a list of normal entries and a single luxury
 * entry. Init loads the normal entries for a type id and selects the normal tab. SelectLabel
 * switches the tab visuals and calls Refresh, which updates both tab red dots from the model's tag
 * list and then rebuilds the content of the chosen tab. Every reward callback, from list items or
 * from the luxury claim, runs SelectLabel again on the current tab, so the content and dots are
 * read from the model once more.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class DailyCheckinView : BaseActivityView
    {
        [SerializeField]
        private Button _normalCheckIn;

        [SerializeField]
        private Button _luxuryCheckIn;

        [SerializeField]
        private Button _luxuryGetButton;

        [SerializeField]
        private Button _luxuryCannotGetButton;

        [SerializeField]
        private Image _normalCheckInBtSelected;

        [SerializeField]
        private Image _luxuryCheckInBtSelected;

        [SerializeField]
        private Image _normalDot;

        [SerializeField]
        private Image _luxuryDot;

        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _dailyDetailItemPrefab;

        [SerializeField]
        private GameObject _normal;

        [SerializeField]
        private GameObject _luxury;

        /// <summary>
        /// Type id passed to the model; Init overwrites this starting value of 7 before any lookup
        /// is made.
        /// </summary>
        private int _type = 7;

        private bool _isNormal;

        /// <summary>
        /// Tag list for the current type. Index 0 drives the normal-tab dot and index 1 the
        /// luxury-tab dot, so the list needs at least two entries.
        /// </summary>
        private List<TagInfoData> _tagInfos;

        private List<ActivityData> _activityDatas;

        private ActivityData _luxuryActivityData;

        private int _id;

        private float _initScrollRectSizeY;

        public void Init(int typeId)
        {
            this._type = typeId;
            // Tag id 0 selects the normal check-in entries. The list is fetched only here and
            // reused by every later rebuild of the normal tab.
            this._activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(this._type, 0);
            this.SelectLabel(true);
        }

        private void RreshDots()
        {
            // Refreshes the parent activity view's dots first, then reads this view's tags.
            ActivityView.Instance.RefreshDots();
            this._tagInfos = SingletonBase<ActivityModel>.Instance.GetTagListByTypeId(this._type);
            this._normalDot.gameObject.SetActive(this._tagInfos[0].RedDot);
            this._luxuryDot.gameObject.SetActive(this._tagInfos[1].RedDot);
        }

        private void InitNormalCheckins()
        {
            float num = 0f;
            // Object.Destroy takes effect at the end of the frame, so childCount stays the same
            // while this loop walks the old rows.
            for (int i = 0; i < this._listRoot.transform.childCount; i++)
            {
                Object.Destroy(this._listRoot.transform.GetChild(i).gameObject);
            }
            // The visibility checker on the list's parent is switched off while rows are added and
            // switched back on after the loop.
            ScrollRectItemVisableChecker component = this._listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            component.enabled = false;
            this._listRoot.GetComponent<LayoutGroup>().enabled = true;
            for (int j = 0; j < this._activityDatas.Count; j++)
            {
                ActivityDetailItemView component2 = Utils.AddChild(this._listRoot.gameObject, this._dailyDetailItemPrefab).GetComponent<ActivityDetailItemView>();
                component2.Init(this._activityDatas[j], new System.Action(this.OnGetReward));
                num = this._listRoot.cellSize.y * (float)(j + 2);
                this._listRoot.CalculateLayoutInputVertical();
            }
            component.enabled = true;
            RectTransform component3 = this._listRoot.GetComponent<RectTransform>();
            // The height is cell height times entry count, with no spacing. For example, 7 entries
            // with a cell height of 120 give 840.
            component3.sizeDelta = new Vector2(component3.sizeDelta.x, this._listRoot.cellSize.y * (float)this._activityDatas.Count);
        }

        private void OnGetReward()
        {
            // Selects the current tab again, which refreshes the dots and rebuilds that tab's
            // content after a claim.
            this.SelectLabel(this._isNormal);
        }

        private void SelectLabel(bool isNormal)
        {
            // The chosen tab shows its selected overlay and hides the button's own image; the
            // other tab gets the reverse.
            this._isNormal = isNormal;
            this._normalCheckInBtSelected.gameObject.SetActive(isNormal);
            this._luxuryCheckInBtSelected.gameObject.SetActive(!isNormal);
            this._normalCheckIn.GetComponent<Image>().enabled = !isNormal;
            this._luxuryCheckIn.GetComponent<Image>().enabled = isNormal;
            this.Refresh(isNormal);
        }

        private void Refresh(bool isNormal)
        {
            this.RreshDots();
            this._normal.SetActive(isNormal);
            this._luxury.SetActive(!isNormal);
            if (isNormal)
            {
                this.InitNormalCheckins();
                return;
            }
            this.InitLuxury();
        }

        private void InitLuxury()
        {
            // The luxury entry is fetched from the model on every refresh, separately from the
            // list loaded in Init.
            this._luxuryActivityData = SingletonBase<ActivityModel>.Instance.GetLuxuryData();
            this._luxury.GetComponent<ActivityDetailItemView>().Init(this._luxuryActivityData, new System.Action(this.OnGetReward));
            this._luxury.transform.localPosition = Vector3.zero;
            // Removing each listener before adding it keeps exactly one handler per button,
            // because Refresh can run this method many times.
            this._luxuryGetButton.onClick.RemoveListener(new UnityEngine.Events.UnityAction(this.OnBtLuxuryGet));
            this._luxuryGetButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnBtLuxuryGet));
            this._luxuryCannotGetButton.onClick.RemoveListener(new UnityEngine.Events.UnityAction(this.OnBtLuxuryCannotGet));
            this._luxuryCannotGetButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnBtLuxuryCannotGet));
            // At most one of the two buttons shows: claim when GetAble, the charge shortcut when
            // UnableGet. Any other status hides both.
            this._luxuryGetButton.gameObject.SetActive(this._luxuryActivityData.GetStatus == GetStatus.GetAble);
            this._luxuryCannotGetButton.gameObject.SetActive(this._luxuryActivityData.GetStatus == GetStatus.UnableGet);
        }

        private void OnBtLuxuryGet()
        {
            SingletonBase<ActivityModel>.Instance.ActivityGet(this._luxuryActivityData.Type, this._luxuryActivityData.Id, new UnityEngine.Events.UnityAction<bool, List<Item.ItemModel>, string>(this.OnGetLuxuryAward));
        }

        private void OnBtLuxuryCannotGet()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge, null);
        }

        private void OnGetLuxuryAward(bool isSuccess, IList<Item.ItemModel> rewards, string msg)
        {
            // On failure nothing is shown and the view is not refreshed; msg is not used.
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                // The refresh runs right away and does not wait for the reward window to close.
                GameObject gameObject = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, System.Linq.Enumerable.ToArray<Item.ItemModel>(rewards), new System.Action(this.OnAwardWindowClose)).gameObject;
                this.OnGetReward();
                return;
            }
        }

        private void OnAwardWindowClose()
        {
        }

        /// <summary>
        /// Entry point for the tab buttons: plays the tab sound, then selects the normal tab when
        /// isNormal is true and the luxury tab otherwise.
        /// </summary>
        public void OnBtClick(bool isNormal)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab, 0f);
            this.SelectLabel(isNormal);
        }

        /// <summary>
        /// Runs Init again, which fetches the normal entries again and always returns to the normal
        /// tab.
        /// </summary>
        public override void RefreshDataByTypeId(int typeId)
        {
            this.Init(typeId);
        }
    }
}
