/*
 * Shows one recharge offer on a clickable UI element. ItemData holds the offer's id, amount, price
 * and tag settings. Each property setter stores its value and writes it into a child Text or panel
 * found by a relative path. Init caches those children, binds the Button's click to OnClick and
 * then assigns Data, so a click passes the item's Id to the callback given to Init.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RechargeItem ")]
    public class RechargeItem : MonoBehaviour
    {

        /// <summary>
        /// Paths are relative to this object's transform; a missing child makes the following
        /// GetComponent or gameObject access throw.
        /// </summary>
        const string NumTextPath = "NumText";
        const string RmbTextPath = "RmbText";
        const string TagImagePath = "TagImage";
        const string TagTextPath = "TagImage/TagText";
        // 数据
        public struct ItemData
        {
            // 商品id
            public int Id;
            public int NumValue;
            public int RmbValue;
            public int TagValue;
            public bool IsTagPanel;
        }
        // 数据
        ItemData _data;

        // 子物体原画
        public Text _numText;
        public Text _rmbText;
        public Text _tagText;
        public GameObject _tagPanel;

        public UnityAction<int> OnButtonDown = null;
        #region get/set

        public ItemData Data
        {
            get { return _data; }
            set
            {
                _data = value;

                // A child is looked up only while its field is null, so references set in the
                // Inspector or cached by Init are kept.
                _numText = _numText ?? transform.Find(NumTextPath).GetComponent<Text>();
                _rmbText = _rmbText ?? transform.Find(RmbTextPath).GetComponent<Text>();
                _rmbText = _rmbText ?? transform.Find(RmbTextPath).GetComponent<Text>();
                _tagPanel = _tagPanel ?? transform.Find(TagImagePath).gameObject;
                // Panel visibility follows the new data directly, without the change check the
                // IsTagPanel setter uses.
                _tagPanel.SetActive(_data.IsTagPanel);

                // Labels read back the stored values, e.g. RmbValue 6 shows "¥6" and NumValue 60
                // shows "×60".
                _rmbText.text = "¥" + RmbValue;
                _rmbText.text = "¥" + RmbValue;
                _numText.text = "×" + NumValue;
            }
        }

        public int Id
        {
            get
            {
                return _data.Id;
            }
            set
            {
                // Only the stored data changes; no label shows the id.
                _data.Id = value;
            }
        }
        public int NumValue
        {
            get { return _data.NumValue; }
            set
            {
                _data.NumValue = value;

                _numText = _numText ?? transform.Find(NumTextPath).GetComponent<Text>();
                _numText.text = "×" + NumValue;
            }
        }
        public int RmbValue
        {
            get { return _data.RmbValue; }
            set
            {
                _data.RmbValue = value;
                _rmbText = _rmbText ?? transform.Find(RmbTextPath).GetComponent<Text>();
                _rmbText.text = "¥" + RmbValue;
            }
        }
        public int TagValue
        {
            get { return _data.TagValue; }
            set
            {
                _data.TagValue = value;
                _tagText = _tagText ?? transform.Find(TagTextPath).GetComponent<Text>();
                // The value is inserted into the tag template, e.g. TagValue 10 puts "10" at {0}.
                _tagText.text = string.Format("首次送{0}钻", TagValue);
            }
        }
        public bool IsTagPanel
        {
            get { return _data.IsTagPanel; }
            set
            {
                // The panel is toggled only when the flag changes, but the stored flag is updated
                // either way.
                if (_data.IsTagPanel != value)
                {
                    _tagPanel = _tagPanel ?? transform.Find(TagImagePath).gameObject;
                    _tagPanel.SetActive(value);
                }
                _data.IsTagPanel = value;
            }
        }

        #endregion

        /// <summary>
        /// Always repeats the child lookups, replacing any cached references.
        /// </summary>
        public void Init(UnityAction<int> callback, ItemData data)
        {
            OnButtonDown = callback;
            _numText = transform.Find(NumTextPath).GetComponent<Text>();
            _rmbText = transform.Find(RmbTextPath).GetComponent<Text>();
            _tagText = transform.Find(TagTextPath).GetComponent<Text>();
            _tagPanel = transform.Find(TagImagePath).gameObject;

            // Clearing runtime listeners first keeps a single OnClick binding when Init runs again
            // on a reused item.
            GetComponent<Button>().onClick.RemoveAllListeners();
            GetComponent<Button>().onClick.AddListener(OnClick);
            // Data is assigned last, so its setter finds the references already cached.
            Data = data;
        }

        // 商品点击
        public void OnClick()
        {
            // A click before Init or with a null callback does nothing.
            if (OnButtonDown != null) OnButtonDown(Id);
        }
    }
}
