/*
 * Drives one selectable payment entry in the UI. Init receives a BluePayItemParam, shows or hides
 * each image and text from its fields, and keeps the param so that OnClick can pass its Index back
 * to the caller's OnClickAction. Init has to run before OnClick, since OnClick reads the stored
 * param.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BluePayItem ")]
    public class BluePayItem : MonoBehaviour
    {
        [SerializeField]
        private Image _mainImage;
        [SerializeField]
        private Image _offImage;
        [SerializeField]
        private Text _countryNameText;
        [SerializeField]
        private Text _cashCardInfoText;
        [SerializeField]
        private Text _mainChannelNameText;
        private BluePayItemParam _bluePayItemParam;

        /// <summary>
        /// Carries the display data for one item. The constructor sets every string field to empty,
        /// so any field a caller leaves unset hides its element in Init. Index stays 0 unless the
        /// caller sets it.
        /// </summary>
        public class BluePayItemParam
        {
            public string MainPicName;
            public string CountryName;
            public string CashCardInfo;
            public string OffImageName;
            public string MainChannelName;
            public int Index;
            public System.Action<int> OnClickAction;

            public BluePayItemParam()
            {
                this.MainPicName = string.Empty;
                this.CountryName = string.Empty;
                this.CashCardInfo = string.Empty;

                this.OffImageName = string.Empty;
                this.MainChannelName = string.Empty;

                this.OnClickAction = null;
            }
        }

        public void Init(BluePayItemParam param)
        {
            this._bluePayItemParam = param;
            // An element is hidden only when its field equals the empty string. Otherwise the
            // sprite is loaded from Resources by that path, or the text is set, and the element is
            // shown.
            if (param.MainPicName == string.Empty)
            {
                _mainImage.gameObject.SetActive(false);
            }
            else
            {
                _mainImage.sprite = Resources.Load<Sprite>(param.MainPicName);
                // Only the main image is resized to the sprite's native size; the off image keeps
                // its layout size.
                _mainImage.SetNativeSize();
                _mainImage.gameObject.SetActive(true);
            }
            if (param.OffImageName == string.Empty)
            {
                _offImage.gameObject.SetActive(false);
            }
            else
            {
                _offImage.sprite = Resources.Load<Sprite>(param.OffImageName);
                _offImage.gameObject.SetActive(true);
            }
            if (param.CountryName == string.Empty)
            {
                _countryNameText.gameObject.SetActive(false);
            }
            else
            {
                _countryNameText.text = param.CountryName;
                _countryNameText.gameObject.SetActive(true);
            }
            if (param.CashCardInfo == string.Empty)
            {
                _cashCardInfoText.gameObject.SetActive(false);
            }
            else
            {
                _cashCardInfoText.text = param.CashCardInfo;
                _cashCardInfoText.gameObject.SetActive(true);
            }
            if (param.MainChannelName == string.Empty)
            {
                _mainChannelNameText.gameObject.SetActive(false);
            }
            else
            {
                _mainChannelNameText.text = param.MainChannelName;
                _mainChannelNameText.gameObject.SetActive(true);
            }
        }

        public void OnClick()
        {
            this._bluePayItemParam.OnClickAction.SafeInvoke(this._bluePayItemParam.Index);
        }
    }
}
