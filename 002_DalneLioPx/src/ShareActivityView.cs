/*
 * Shows a share activity page for a type id. The first activity tagged 0 supplies the header
 * picture, and activities tagged 1 become ActivityDetailItemView rows built from a prefab under a
 * grid layout. A reward claimed in any row calls OnGetReward, which rebuilds the whole list. The
 * header texture is destroyed with the view.
 */
using DalneLio.Px.Net;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ShareActivityView : BaseActivityView
    {
        [SerializeField] private Button _shareButton;

        [SerializeField] private GridLayoutGroup _listRoot;

        [SerializeField] private GameObject _shareItemPrefab;

        [SerializeField] private Image _image;

        private List<ActivityData> _activityDatas;
        private int _id;
        /// <summary>
        /// Init overwrites this, so 11 holds only until Init runs.
        /// </summary>
        private int _type = 11;

        public void Init(int typeId)
        {
            _type = typeId;
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 1);
            // At least one tag 0 activity must exist, since element 0 is read directly.
            var activityData = SingletonBase<ActivityModel>.Instance.GetActivityDataListByTypeIdAndTagId(_type, 0)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(activityData.Template.Img, OnPicLoadSuccess));
            InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create((Texture2D)texture,
                new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                Destroy(_image.sprite.texture);
            }
        }

        private void InitActivitys()
        {
            // Unity applies Destroy at the end of the frame, so the child count does not drop
            // while this loop runs and every old row is removed.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityDetailItemView itemView = _listRoot.gameObject.AddChild(_shareItemPrefab).GetComponent<ActivityDetailItemView>();
                itemView.Init(_activityDatas[i], OnGetReward);
                // Layout input is recalculated after each new row so the grid's vertical size
                // follows the row count.
                _listRoot.CalculateLayoutInputVertical();
            }
        }

        private void OnGetReward()
        {
            InitActivitys();
        }


        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
