/*
 * Lets the player type a key into an input field and exchange it for rewards. Init stores the
 * activity type id, 19 if none is given, and clears the field; the buy button sends the text with
 * that id through ActivityModel.ActivitySubmit. The callback either opens a reward window,
 * refreshes the activity dots and clears the field, or shows the server message as a warning tip.
 * RefreshDataByTypeId only forwards to Init.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GiftBagExchangeActivityView : BaseActivityView
    {
        [SerializeField] private Button _buttonBuy;
        [SerializeField] private InputField _keyText;
        [SerializeField] private Image _image;

        /// <summary>
        /// Type id sent with every submission; it is set only through Init.
        /// </summary>
        private int _typeId;

        private void Start()
        {
            _buttonBuy.onClick.AddListener(OnClickExchange);
        }

        public void Init(int typeId = 19)
        {
            _typeId = typeId;
            _keyText.text = string.Empty;
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // Once a sprite is assigned, later textures are ignored.
            if (_image.sprite != null) return;
            // The rect spans the whole texture and the pivot sits at the bottom-left corner.
            _image.sprite = Sprite.Create((Texture2D) texture, new Rect(0.0f, 0.0f, texture.width, texture.height), new Vector2(0.0f, 0.0f));
            _image.enabled = true;
            _image.SetNativeSize();
            _image.color = Color.white;
        }

        private void OnDestroy()
        {
            // Destroys the texture behind the sprite along with the view.
            if (_image.sprite != null) Destroy(_image.sprite.texture);
            _buttonBuy.onClick.RemoveAllListeners();
        }

        private void OnClickExchange()
        {
            // An empty field sends no request.
            if (string.IsNullOrEmpty(_keyText.text)) return;
            SingletonBase<ActivityModel>.Instance.ActivitySubmit(_typeId, 0, _keyText.text, OnGetAward);
        }

        private void OnGetAward(ResponseInfo resInfo, IList<Item.ItemModel> rewards)
        {
            if (resInfo.Status == RequestStatus.SUCCESS && rewards != null && rewards.Count >= 0)
            {
                var go = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityChangeSuccess, rewards.ToArray(), OnAwardWindowClose).gameObject;
                OnGetRewardSuccess();
            }
            else
            {
                // The tip is parented to this view, and its canvas is moved to the global error
                // sorting layer at order 100.
                var go = TipsUtility.WarningTips(resInfo.Msg, transform);
                var canvas = go.GetComponent<Canvas>();
                canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.GlobalErrorName;
                canvas.sortingOrder = 100;
            }
        }

        private void OnAwardWindowClose()
        {
        }

        private void OnGetRewardSuccess()
        {
            ActivityView.Instance.RefreshDots();
            // Clearing the field after success keeps the used key from being sent again.
            _keyText.text = string.Empty;
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
