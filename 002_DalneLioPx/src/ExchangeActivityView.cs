/*
 * Lists the offers of an exchange activity, one item view for each entry in the model's data list.
 * Init looks up the exchange model for a type id and rebuilds the list. The reward callback of any
 * item rebuilds the whole list and refreshes the parent view's red dots.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExchangeActivityView : BaseActivityView
    {
        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _heroCollectItemPrefab;

        [SerializeField]
        private Image _image;

        private ActivityExchangeModel _activityDatas;

        private int _type;

        private int _id;

        private float _initScrollRectSizeY;

        private void Awake()
        {
            this._image.enabled = false;
        }

        public void Init(int typeId)
        {
            this._type = typeId;
            // The same model object is handed to every item, and each item sends its exchange
            // request through it.
            this._activityDatas = SingletonBase<ActivityModel>.Instance.ExchangeModelDic[this._type];
            this.InitActivitys();
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            this._image.sprite = Sprite.Create((Texture2D)texture, new UnityEngine.Rect(0f, 0f, (float)texture.width, (float)texture.height), new Vector2(0f, 0f));
            this._image.enabled = true;
            this._image.SetNativeSize();
        }

        private void OnDestroy()
        {
            // When a sprite has been assigned, its texture is destroyed together with this view.
            if (this._image.sprite != null)
            {
                UnityEngine.Object.Destroy(this._image.sprite.texture);
            }
        }

        public void InitActivitys()
        {
            float num = 0f;
            for (int i = 0; i < this._listRoot.transform.childCount; i++)
            {
                UnityEngine.Object.Destroy(this._listRoot.transform.GetChild(i).gameObject);
            }
            for (int j = 0; j < this._activityDatas.Datas.Count; j++)
            {
                ExchangeActivityItemView component = Utils.AddChild(this._listRoot.gameObject, this._heroCollectItemPrefab).GetComponent<ExchangeActivityItemView>();
                // Each item gets the shared model, its own data entry and this view's rebuild
                // callback.
                component.Init(this._activityDatas, this._activityDatas.Datas[j], new System.Action(this.OnGetReward));
                num = this._listRoot.cellSize.y * (float)(j + 2);
                this._listRoot.CalculateLayoutInputVertical();
            }
            RectTransform component2 = this._listRoot.GetComponent<RectTransform>();
            RectTransform component3 = this._listRoot.GetComponent<RectTransform>();
            // Unlike the daily check-in list, the height here includes vertical spacing. For
            // example, 4 offers with a cell height of 100 and spacing of 10 give 440.
            component3.sizeDelta = new Vector2(component2.sizeDelta.x, (this._listRoot.cellSize.y + this._listRoot.spacing.y) * (float)this._activityDatas.Datas.Count);
        }

        private void OnGetReward()
        {
            // Rebuilds from the same model object, so item states come from its current data.
            this.InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            this.Init(typeId);
        }     
    }
}
