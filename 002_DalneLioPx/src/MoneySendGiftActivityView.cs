/*
 * Shows the entries of one money-send gift activity type in a grid, along with the activity's open
 * and close time. The banner image stays hidden until `Init`'s asynchronous picture load finishes.
 * The list is rebuilt from `ActivityModel` entries for the type, each row getting `OnGetReward`.
 * Claiming a reward rebuilds the list and refreshes the activity red dots. `RefreshDataByTypeId`
 * runs `Init` again.
 */
using System.Collections.Generic;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    public class MoneySendGiftActivityView : BaseActivityView
    {
        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _levelGiftItemPrefab;

        [SerializeField] 
        private Image _image;

        [SerializeField] 
        private Text _activityTimeText;

        /// <summary>
        /// Starting value only; `Init` replaces it with the requested type.
        /// </summary>
        int _type = 22;
        List<ActivityData> _activityDatas;

        private int _id;
        private float _initScrollRectSizeY;

        void Awake()
        {
            // Hidden at start so nothing shows until the picture arrives in `OnPicLoadSuccess`.
            _image.enabled = false;
        }


        public void Init(int typeId)
        {
            _type = typeId;
            // Only the first picture of the type is loaded, and the coroutine finishes later,
            // after the list has already been built.
            StartCoroutine(NetHttpUtil.GetLocalTexture(SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(_type)[0], OnPicLoadSuccess));
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            InitActivitys();
            // The label uses the open/close time text that `TemplateCenter` holds for the same
            // type.
            _activityTimeText.text = string.Format(TxtConst.Instance.ActivityDateLabelFormat,
                SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(_type));
        }

        void OnPicLoadSuccess(Texture texture)
        {
            _image.sprite = Sprite.Create(texture as Texture2D, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
            // The color is reset to white so the loaded texture is drawn without a tint.
            _image.color = Color.white;
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                // Destroys the texture behind the sprite created in `OnPicLoadSuccess` when the
                // view goes away.
                Destroy(_image.sprite.texture);
            }
        }

        void InitActivitys()
        {
            var bottomY = 0f;
            // `Destroy` is deferred, so `childCount` does not shrink during the loop and every old
            // row is visited.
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
                // `bottomY` ends one cell past the last row; 3 entries with a 120 cell height give
                // 120 × 4 = 480. With no entries it stays 0.
                bottomY = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }
            var listRootRt = _listRoot.GetComponent<RectTransform>();
            // The designed height is captured on the first rebuild, and later rebuilds start from
            // it, so the list can shrink when entries disappear.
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

        /// <summary>
        /// Claiming a reward rebuilds every row from the current entries before the activity dots
        /// refresh.
        /// </summary>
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
