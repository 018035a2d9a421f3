/*
 * Shows one activity type as a banner picture, a date line and a vertical list of reward rows.
 * Init stores the type id, starts loading the banner through a coroutine, fetches that type's
 * activity records and rebuilds the list. RefreshDataByTypeId routes back into Init. Each row gets
 * OnGetReward, so a claimed reward rebuilds the list and refreshes ActivityView's dots.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CallLongzhimuActivityView : BaseActivityView
    {
        private int _type = 23;
        [SerializeField]
        private GridLayoutGroup _listRoot;
        [SerializeField]
        private GameObject _levelGiftItemPrefab;
        [SerializeField]
        private Image _image;
        [SerializeField]
        private Text _activityTimeText;

        List<ActivityData> _activityDatas;
        private int _id = 0;

        /// <summary>
        /// List height as first read. Each rebuild resets to this cached value, so a height
        /// enlarged by an earlier rebuild is not carried over.
        /// </summary>
        private float _initScrollRectSizeY = 0f;


        private void Awake()
        {
            // Hidden until OnPicLoadSuccess has a sprite to show.
            _image.enabled = false;
        }

        public void Init(int typeId)
        {
            _type = typeId;
            StartCoroutine(Net.NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();

            _activityTimeText.text = string.Format(TxtConst.Instance.ActivityDateLabelFormat, SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(_type));
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // Wraps the whole texture in a sprite pivoted at its bottom-left corner. OnDestroy
            // later releases the texture behind it.
            _image.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
            _image.color = Color.white;
        }

        private void OnDestroy()
        {
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            float count = 0;

            // Destroy is deferred to the end of the frame, so childCount does not drop during this
            // loop and every old row is reached.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            ScrollRectItemVisableChecker visableChecker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();

            visableChecker.enabled = false;

            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityNewDetailItemView view = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab).GetComponent<ActivityNewDetailItemView>();
                view.Init(_activityDatas[i], OnGetReward);

                // Overwritten on each pass, so only the last one counts. With 3 records and a cell
                // height of 100 it ends at 100 * (2 + 2) = 400. With no records it stays 0 and the
                // list keeps its cached height.
                count = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            RectTransform rect = _listRoot.GetComponent<RectTransform>();

            if (_initScrollRectSizeY == 0f)
            {
                _initScrollRectSizeY = rect.sizeDelta.y;
            }

            rect.sizeDelta = new Vector2(rect.sizeDelta.x, _initScrollRectSizeY);

            // The list can grow past its designed height but never shrinks below it. Only when it
            // grows is its local y moved.
            if (count > rect.sizeDelta.y)
            {
                rect.sizeDelta = new Vector2(rect.sizeDelta.x, count);
                rect.localPosition = new Vector3(rect.localPosition.x, -20000f);
            }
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
