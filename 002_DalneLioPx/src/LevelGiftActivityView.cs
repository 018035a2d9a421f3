/*
 * Shows the entries of one level-gift activity type in a grid. `Init` starts an asynchronous load
 * of the type's first picture and reads the type's entries from `ActivityModel`. It then rebuilds
 * the list, giving each row `OnGetReward`. Claiming a reward rebuilds the whole list and refreshes
 * the activity red dots. `RefreshDataByTypeId` simply runs `Init` again.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    public class LevelGiftActivityView : BaseActivityView
    {
        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _levelGiftItemPrefab;

        [SerializeField] 
        private Image _image;

        /// <summary>
        /// Starting value only; `Init` always overwrites it with the requested type.
        /// </summary>
        int _type = 9;
        List<ActivityData> _activityDatas;

        private int _id;
        private float _initScrollRectSizeY;

        public void Init(int typeId)
        {
            _type = typeId;
            // Only element 0 of the picture list is loaded, and the image is set later when the
            // coroutine calls back.
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
        }

        void OnPicLoadSuccess(Texture texture)
        {
            // The pivot sits at the bottom-left corner, and `SetNativeSize` makes the image match
            // the texture's pixel size.
            _image.sprite = Sprite.Create(texture as Texture2D, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                // The texture behind the runtime-created sprite is destroyed here together with
                // the view.
                Destroy(_image.sprite.texture);
            }
        }

        void InitActivitys()
        {
            var bottomY = 0f;
            // `Destroy` is deferred, so `childCount` stays fixed during this loop and every old
            // row is removed, though old rows still exist until the frame ends.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                var go = _listRoot.transform.GetChild(i).gameObject;
                Destroy(go);
            }
            var checker = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            checker.enabled = false;
            for (var i = 0; i < _activityDatas.Count; i++)
            {
                var go = Utils.AddChild(_listRoot.gameObject, _levelGiftItemPrefab);
                var item = go.GetComponent<ActivityNewDetailItemView>();
                item.Init(_activityDatas[i], OnGetReward);
                // After the loop, `bottomY` is one cell past the last row. For example, 4 entries
                // with a 150 cell height give 150 × 5 = 750. With no entries it stays 0.
                bottomY = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            var listRootRt = _listRoot.GetComponent<RectTransform>();
            // The first rebuild records the designed height, and each rebuild resets to it before
            // growing, so the list can shrink again after rows disappear.
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = listRootRt.sizeDelta.y;
            }
            listRootRt.sizeDelta = new Vector2(listRootRt.sizeDelta.x, _initScrollRectSizeY);
            if (bottomY > listRootRt.sizeDelta.y)
            {
                listRootRt.sizeDelta = new Vector2(listRootRt.sizeDelta.x, bottomY);
                listRootRt.localPosition = new Vector3(listRootRt.localPosition.x, - 20000f);
            }
        }

        void OnGetReward()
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
