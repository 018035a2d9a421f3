/*
 * Builds the hero-collection activity page for one activity type. It loads the type's banner
 * picture, fills a grid with one ActivityHeroCollectItemView per ActivityData, and shows the open
 * and close time. RefreshDataByTypeId runs Init again, which destroys the old rows and builds new
 * ones. Each row reports a claimed reward through OnGetReward, which refreshes the activity view's
 * dots.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityHeroCollectView : BaseActivityView
    {
        [SerializeField]
        private GridLayoutGroup _listRoot;
        [SerializeField]
        private GameObject _heroCollectItemPrefab;
        [SerializeField]
        private Image _image;
        [SerializeField]
        private Text _activityTimeText;

        private List<ActivityData> _activityDatas;

        private int _type;
        private int _id;

        /// <summary>
        /// Holds the height of the grid's RectTransform before any resizing, recorded on the first
        /// build. A value of 0 means it has not been recorded yet.
        /// </summary>
        private float _initScrollRectSizeY = 0;

        public void Init(int typeId)
        {
            _type = typeId;

            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);

            // Only the first picture of the type is used, so the picture list must not be empty.
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            InitActivitys();

            _activityTimeText.text = String.Format(TxtConst.Instance.ActivityDateLabelFormat, SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(_type));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // The (0,0) pivot and SetNativeSize make the image take the texture's own pixel size.
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                // Destroys the loaded texture behind the banner sprite when the page is destroyed.
                Destroy(_image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            float bottomY = 0;

            // Destroy takes effect at the end of the frame, so the child count stays fixed while
            // this loop runs and indexing by i reaches every old row.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            var sv = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            // The visibility checker on the scroll view stays off while rows are added and is
            // turned back on once all rows are in place.
            sv.enabled = false;
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                var item = Utils.AddChild(_listRoot.gameObject, _heroCollectItemPrefab);
                var itemView = item.GetComponent<ActivityHeroCollectItemView>();

                itemView.Init(_activityDatas[i], OnGetReward);

                Vector2 itemSize = _listRoot.cellSize;
                // After the loop this holds the cell height times (count + 1). For example, three
                // rows of height 200 give 800.
                bottomY = itemSize.y * (i + 2);

                _listRoot.CalculateLayoutInputVertical();
            }

            sv.enabled = true;
            RectTransform v2rect = _listRoot.GetComponent<RectTransform>();

            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = v2rect.sizeDelta.y;
            }
            v2rect.sizeDelta = new Vector2(v2rect.sizeDelta.x, _initScrollRectSizeY);

            if (bottomY > v2rect.sizeDelta.y)
            {
                v2rect.sizeDelta = new Vector2(v2rect.sizeDelta.x, bottomY);
                v2rect.localPosition = new Vector3(v2rect.localPosition.x, -20000);
            }

            RectTransform rt = _listRoot.GetComponent<RectTransform>();
            // rt is the same RectTransform as v2rect, so this line replaces the height set above
            // with (cell height + spacing) times the row count. For example, (200 + 10) * 3 = 630.
            rt.sizeDelta = new Vector2(v2rect.sizeDelta.x, (_listRoot.cellSize.y + _listRoot.spacing.y) * _activityDatas.Count);
        }
        private void OnGetReward()
        {
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
