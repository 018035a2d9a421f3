/*
 * Fills one carnival day's panel: a row of tab buttons and, below them, either a list of reward
 * rows or a single luxury offer. Init resolves the activity type from the category-19 type list by
 * index, labels the tabs from that type's tag list and opens tab 0. SelectLabel highlights a tab
 * and calls Refresh. Tabs 0–2 build the normal list filtered by tag id, and any higher tab shows
 * the luxury item from tag 3. A claimed reward reselects the current tab, re-reads the tag dots
 * and tells CarnivalView to refresh its group dots.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CarnivalActivityView : MonoBehaviour
    {
        [SerializeField]
        private int _id;
        [SerializeField]
        private Button[] _labels;
        [SerializeField]
        private GridLayoutGroup _listRoot;
        [SerializeField]
        private GameObject _carnivalActivityItemPrefab;

        [SerializeField]
        private GameObject _normal;

        [SerializeField]
        private GameObject _spec;

        public Text _yuanjiaValue;

        public Text _xianjiaValue;

        private List<TagInfoData> _tagInfos;

        private List<ActivityData> _activityDatas;

        private Image[] _labelSelectImages;
        private Image[] _dotImages;
        private Text[] _labelTexts;

        private float _initScrollRectSizeY = 0f;
        private int _type;
        /// <summary>
        /// Index of the tab last passed to SelectLabel, reused by OnGetReward to rebuild the same
        /// tab.
        /// </summary>
        private int _labelNow;

        public void Init(int id)
        {
            _id = id;
            // id is a position in the category-19 type list, not a type id. It must be within that
            // list's range.
            _type = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(19, true)[_id].TypeId;
            _tagInfos = SingletonBase<ActivityModel>.Instance.GetTagListByTypeId(_type);
                
            // These three arrays run parallel to _labels. Index i holds the Select highlight,
            // red-dot image and caption of button i, each found by child name.
            _labelSelectImages = new Image[_labels.Length];
            _dotImages = new Image[_labels.Length];
            _labelTexts = new Text[_labels.Length];

            for (int i = 0; i < _labels.Length; ++i)
            {
                _labelSelectImages[i] = _labels[i].transform.FindChild("Select").GetComponent<Image>();
                _dotImages[i] = _labels[i].transform.FindChild("Dot").GetComponent<Image>();
                _labelTexts[i] = _labels[i].transform.FindChild("Text").GetComponent<Text>();
                // Breaks the tag name after its second character: a name such as "ABCD" shows as
                // "AB" over "CD". Every tag name needs at least two characters, and _tagInfos
                // needs at least as many entries as _labels.
                _labelTexts[i].text = _tagInfos[i].TagName.Insert(2, "\n");
                _dotImages[i].gameObject.SetActive(_tagInfos[i].RedDot);
            }

            SelectLabel(0);
        }

        private void InitNormal(int id)
        {
            // The tab index doubles as the tag id, so tab 1 lists the records of tag 1.
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, id);
            float count = 0;

            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                // Deferred destruction keeps childCount steady while this loop runs, so all old
                // rows go.
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            ScrollRectItemVisableChecker visableChecker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();

            // The visibility checker is switched off while rows are added and back on once the
            // list is complete.
            visableChecker.enabled = false;
            _listRoot.GetComponent<LayoutGroup>().enabled = true;

            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityDetailItemView view = Utils.AddChild(_listRoot.gameObject, _carnivalActivityItemPrefab).GetComponent<ActivityDetailItemView>();
                view.Init(_activityDatas[i], OnGetReward);

                // Only the last pass counts. For 5 records with a cell height of 120 this ends at
                // 120 * 5 = 600. With no records it stays 0.
                count = _listRoot.cellSize.y * (i + 1);
            }

            visableChecker.enabled = true;

            RectTransform rect = _listRoot.GetComponent<RectTransform>();

            if (_initScrollRectSizeY == 0f)
            {
                _initScrollRectSizeY = rect.sizeDelta.y;
            }

            rect.sizeDelta = new Vector2(rect.sizeDelta.x, _initScrollRectSizeY);
            // The list grows past its cached height only when the rows need it, and its local y is
            // moved in that case.
            if (count > rect.sizeDelta.y)
            {
                rect.sizeDelta = new Vector2(rect.sizeDelta.x, count);
                rect.localPosition = new Vector3(rect.localPosition.x, -10000f);
            }
        }

        private void RefreshDots()
        {
            CarnivalView.Instance.RefreshDots();
            // Re-reads the tag list so each tab's red dot matches the current model. It indexes
            // _tagInfos by button position, as Init does.
            _tagInfos = SingletonBase<ActivityModel>.Instance.GetTagListByTypeId(_type);
            for (var i = 0; i < _labels.Length; i++)
            {
                _dotImages[i].gameObject.SetActive(_tagInfos[i].RedDot);
            }
        }

        private void OnGetReward()
        {
            SelectLabel(_labelNow);
            RefreshDots();
        }

        private void SelectLabel(int labelId)
        {
            _labelNow = labelId;
            for (var i = 0; i < _labelSelectImages.Length; i++)
            {
                _labelSelectImages[i].gameObject.SetActive(i == labelId);
                // The selected tab shows its Select child and hides the button's own image. Every
                // other tab does the reverse.
                _labels[i].GetComponent<Image>().enabled = !(i == labelId);
            }
            Refresh(labelId);
        }

        private void Refresh(int labelId)
        {
            var isNormalType = labelId < 3;
            _normal.SetActive(isNormalType);
            _spec.SetActive(!isNormalType);
            if (isNormalType)
            {
                InitNormal(labelId);
            }
            else
            {
                // The first time the luxury tab is shown, the current epoch date is stored under
                // tag 3's local key. RefreshDots runs after this write.
                var localKey = TagInfoData .GetTagInfoLocalKey(_type, 3);
                if (!PlayerPrefs.HasKey(localKey))
                {
                    PlayerPrefs.SetInt(localKey, SingletonBase<TimeCenter>.Instance.EpochDate);
                }
                RefreshDots();
                InitLuxury();
            }
        }

        private void InitLuxury()
        {
            // Takes only the first record of tag 3. That tag must have at least one record with a
            // price entry.
            var activityData = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 3)[0];
            // _yuanjiaValue shows twice the first price amount and _xianjiaValue the amount
            // itself, so 30 displays as 60 and 30.
            _yuanjiaValue.text = (activityData.Template.Price[0].Amount*2).ToString();
            _xianjiaValue.text = (activityData.Template.Price[0].Amount).ToString();
            _spec.GetComponent<ActivityDetailItemView>().Init(activityData, OnGetReward);
        }

        public void OnBtClick(int id)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            SelectLabel(id);
        }
    }
}
