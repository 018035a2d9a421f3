/*
 * Builds the opening recommendation popup: the collection view adds one item per opening
 * recommend-ad template, and each item loads its picture asynchronously and offers a close button
 * and an optional details button. Items report back through callbacks. A details click, or closing
 * the item at index 0, runs the stored callback and destroys the whole popup, while closing any
 * other item removes only that item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    /// <summary>
    /// 首页角色推荐UI独立单项
    /// </summary>
    public class HomeRecommondRoleUIItemView : MonoBehaviour
    {
        /// <summary>
        /// 图片
        /// </summary>
        public Image HeroImage;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public Button CloseButton;

        /// <summary>
        /// 跳转详情按钮
        /// </summary>
        public Button SeeDetailsButton;

        /// <summary>
        /// 回调
        /// </summary>
        private UnityAction<int> _closeAction;

        /// <summary>
        /// 跳转成功回调
        /// </summary>
        private UnityAction _gotoAction;

        /// <summary>
        /// 当前index
        /// </summary>
        private int _index;

        /// <summary>
        /// 当前数据
        /// </summary>
        private RecommendAdTemplate _data;

        /// <summary>
        /// 显示前隐藏按钮控件
        /// </summary>
        private void Awake()
        {
            // Both stay hidden until InitView and the texture callback decide to turn them on.
            HeroImage.gameObject.SetActive(false);
            SeeDetailsButton.gameObject.SetActive(false);
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void Start()
        {
            // The lambdas read _index, _data and the callbacks at click time, so they use whatever
            // InitView last stored.
            CloseButton.onClick.AddListener(() =>
            {
                // Destroy is deferred to the end of the frame, so the close callback below still
                // runs with this item's index.
                Destroy(gameObject);
                this._closeAction.SafeInvoke(this._index);
            });

            SeeDetailsButton.onClick.AddListener(() =>
            {
                this._gotoAction.SafeInvoke();
                // The details button is visible only when Goto is non-empty, so this runs only for
                // items that have a jump target.
                GeneralView.Instance.OpenNodeView(_data.Goto);
            });
        }

        /// <summary>
        /// 初始化view
        /// </summary>
        /// <param name="data">数据模板</param>
        /// <param name="index">索引</param>
        /// <param name="closeAction">关闭回调</param>
        /// <param name="gotoAction">跳转成功回调</param>
        public void InitView(RecommendAdTemplate data, int index, UnityAction<int> closeAction, UnityAction gotoAction)
        {
            this._closeAction = closeAction;
            this._gotoAction = gotoAction;
            this._index = index;
            this._data = data;

            // Visibility depends on whether the template has a jump target.
            SeeDetailsButton.gameObject.SetActive(data.Goto.IsNOTNullOrEmpty());
            OnLoadTexture(data.Pic, HeroImage);
        }

        /// <summary>
        /// 本地网络图片加载
        /// </summary>
        /// <param name="path">路径：以http或者file开头</param>
        /// <param name="img">图片对象</param>
        private void OnLoadTexture(string path, Image img)
        {
            // The coroutine is hosted by CoroutineUtil.Instance rather than by this component, so
            // its lifetime follows that shared object.
            CoroutineUtil.Instance.StartCoroutine(NetHttpUtil.GetLocalTexture(path, (texture) =>
            {
                // The sprite covers the whole texture with its pivot at the bottom-left. The image
                // rect is then sized to the texture's pixels, e.g. a 512×256 texture gives a
                // 512×256 rect.
                img.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
                img.GetComponent<RectTransform>().sizeDelta = new Vector2(texture.width, texture.height);
                img.gameObject.SetActive(true);
            }));
        }
    }

    /// <summary>
    /// 首页角色推荐UI集合管理
    /// </summary>
    public class HomeRecommondRoleUIView : MonoBehaviour
    {
        /// <summary>
        /// 子项Prefab
        /// </summary>
        public GameObject itemPrefab;

        /// <summary>
        /// 回调
        /// </summary>
        private System.Action _callback;

        /// <summary>
        /// 设置画布相机
        /// </summary>
        void Awake()
        {
            Canvas canvas = GetComponent<Canvas>();
            // The canvas on this object renders through the main camera; a Canvas component is
            // required here.
            canvas.worldCamera = Camera.main;
        }

        /// <summary>
        /// 初始化view
        /// </summary>
        /// <param name="callback"></param>
        public void InitView(System.Action callback = null)
        {
            // A null argument keeps any callback stored earlier instead of clearing it.
            if (callback != null)
            {
                this._callback = callback;
            }

            List<RecommendAdTemplate> ls = TemplateCenter.Instance.GetOpeningRecommendAdTemplate();
            // Each item's index is its position in the template list; ItemClose treats index 0 as
            // the one that ends the popup.
            for (int i = 0; i < ls.Count; i++)
            {
                HomeRecommondRoleUIItemView item = DataConvertUtility.AddChild(transform, itemPrefab).GetComponent<HomeRecommondRoleUIItemView>();
                item.InitView(ls[i], i, ItemClose, ItemGoto);
            }
        }

        /// <summary>
        /// item关闭按钮回调
        /// </summary>
        /// <param name="index"></param>
        private void ItemClose(int index)
        {
            // Closing an item with any other index leaves the popup open; that item has already
            // destroyed itself.
            if (index == 0)
            {
                this._callback.SafeInvoke();
                Destroy(gameObject);
            }
        }

        /// <summary>
        /// item跳转按钮回调
        /// </summary>
        private void ItemGoto()
        {
            this._callback.SafeInvoke();
            Destroy(gameObject);
        }
    }
}
