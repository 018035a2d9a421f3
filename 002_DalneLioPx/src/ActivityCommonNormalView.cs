/*
 * Panel for a general activity type. Init stores the type id, fetches that type's ActivityData
 * list from ActivityModel, builds one ActivityCommonItemView per entry, then fills the title and
 * first description from the type template. A successful claim in any row calls OnGetReward, which
 * rebuilds every row and refreshes ActivityView's red dots. RefreshDataByTypeId reruns Init.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;
using System.Linq;
using DalneLio.Px.Home;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Guild;


namespace DalneLio.Px
{
    public class ActivityCommonNormalView : BaseActivityView
    {
        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _commonNormalItemPrefab;

        [SerializeField]
        private Text _titleText;

        [SerializeField]
        private Text _infoText;

        private List<ActivityData> _activityDatas;
        private int _type;
        private int _id;
        private float _initScrollRectSizeY;

        public void Init(int typeId)
        {
            _type = typeId;
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
            ActivityTypeInfoTemplate typeTemplate = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(_type);
            _titleText.text = typeTemplate.Name;
            _infoText.text = typeTemplate.TextInfos[0];
        }

        private void InitActivitys()
        {
            float height = 0;
            int count;
            // Destroy takes effect at frame end, so childCount does not shrink while this loop
            // indexes children.
            for (count = 0; count < _listRoot.transform.childCount; count++)
            {
                Destroy(_listRoot.transform.GetChild(count).gameObject);
            }
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityCommonItemView item = Utils.AddChild(_listRoot.gameObject, _commonNormalItemPrefab).GetComponent<ActivityCommonItemView>();
                item.Init(_activityDatas[i], OnGetReward);
                // After the loop this is one cell more than the row count; for example, 5 rows of
                // height 120 give 720.
                height = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }

            RectTransform rect = _listRoot.GetComponent<RectTransform>();
            // The grid's first height is remembered once and restored on every rebuild, so growth
            // from a long list does not carry over.
            if (_initScrollRectSizeY == 0)
                _initScrollRectSizeY = rect.sizeDelta.y;
            rect.sizeDelta = new Vector2(rect.sizeDelta.x, _initScrollRectSizeY);
            if (height > rect.sizeDelta.y)
            {
                rect.sizeDelta = new Vector2(rect.sizeDelta.x, height);
                rect.localPosition = new Vector3(rect.localPosition.x, 0 - 20000f);
            }

            // rect and rectTransform are the same component, so this sets the height to cell plus
            // spacing per row, replacing the height set above; the position change stays.
            RectTransform rectTransform = _listRoot.GetComponent<RectTransform>();
            rectTransform.sizeDelta = new Vector2(rect.sizeDelta.x, (_listRoot.cellSize.y + _listRoot.spacing.y) * _activityDatas.Count);
        }

        private void OnGetReward()
        {
            InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
