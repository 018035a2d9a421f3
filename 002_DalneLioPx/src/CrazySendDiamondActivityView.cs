/*
 * Shows one activity type as a banner picture and a vertical list of reward rows. Init stores the
 * type id, starts loading the banner through a coroutine, fetches that type's records and rebuilds
 * the list. RefreshDataByTypeId calls Init. Each row is handed OnGetReward, which rebuilds every
 * row and then refreshes ActivityView's dots.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CrazySendDiamondActivityView : BaseActivityView
    {
        private int _type = 24;
        [SerializeField]
        private GridLayoutGroup _listRoot;
        [SerializeField]
        private GameObject _levelGiftItemPrefab;
        [SerializeField]
        private Image _image;

        List<ActivityData> _activityDatas;
        private int _id = 0;

        /// <summary>
        /// List height as first read. Each rebuild resets to it before deciding whether to grow.
        /// </summary>
        private float _initScrollRectSizeY = 0f;


        private void Awake()
        {
            // The banner stays hidden until OnPicLoadSuccess assigns a sprite.
            _image.enabled = false;
        }

        public void Init(int typeId)
        {
            _type = typeId;
            StartCoroutine(Net.NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // A sprite over the whole texture, pivoted at the bottom-left. OnDestroy frees the
            // texture when the view goes.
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

            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                // Deferred destruction leaves childCount unchanged during the loop, so each old
                // row is removed.
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityNewDetailItemView view = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab).GetComponent<ActivityNewDetailItemView>();
                view.Init(_activityDatas[i], OnGetReward);

                // Only the final pass matters. With 4 records at cell height 90 it ends at 90 * (3
                // + 2) = 450. With no records it stays 0.
                count = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            RectTransform rect = _listRoot.GetComponent<RectTransform>();

            if (_initScrollRectSizeY == 0f)
            {
                _initScrollRectSizeY = rect.sizeDelta.y;
            }

            rect.sizeDelta = new Vector2(rect.sizeDelta.x, _initScrollRectSizeY);

            // Grows the list only when the rows exceed the cached height, and moves its local y in
            // that case.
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
