/*
 * Shows one technology node as a clickable slot. Init stores the index, show type, data and click
 * callback, then styles the slot for one of three states: locked, open at level zero, or levelled.
 * It also loads the icon from Resources by the template's icon name. A click passes this slot to
 * the callback given to Init, so Init must run before the button is pressed.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TechnologySlotView : MonoBehaviour
    {
        public Text NumText;
        public Button _Button;
        public Image _skillIcon;
        public GameObject _fx;
        public GameObject _lockObj;
        public GameObject MaxNumFrame;
        public GameObject NormalNumFrame;
        /// <summary>
        /// Level-count text colours: index 0 is used while below max level, index 1 once max level
        /// is reached.
        /// </summary>
        public static string[] TreeLevelColors = { "#FFFFFFFF", "#73E8E8FF" };
        [HideInInspector]
        public int _index;
        private int _currentShowType;
        public HeroTechData _data;
        private UnityAction<TechnologySlotView> SlotItemClick;

        /// <summary>
        /// Runs in the editor when the component is added or reset. The icon is taken as the second
        /// Image found on this object and its children, so the prefab's Image order matters and at
        /// least two Images must exist.
        /// </summary>
        private void Reset()
        {
             NumText = transform.GetComponentInChildren<Text>();
            _skillIcon = transform.GetComponentsInChildren<Image>()[1];
            _Button = GetComponent<Button>();
        }

        private void Start()
        {
             _Button.onClick.AddListener(MyButton_Click);
        }

        void MyButton_Click()
        {
            SlotItemClick.SafeInvoke(this);
        }

        public void Init(int index, int currentShowType, HeroTechData data, UnityAction<TechnologySlotView> clickAction)
        {
            _index = index;
            _currentShowType = currentShowType;
            _data = data;
            SlotItemClick = clickAction;
            // Locked and level-zero slots both read 0/MaxLevel in gray with the effect off; only
            // the lock object tells them apart.
            if (!_data.IsOpen)
            {
                _Button.gameObject.SetChildUIToGrayColor();
                NumText.color = Color.gray;
                if (_fx)
                {
                    _fx.SetActive(false);
                }
                NumText.text = string.Format("{0}/{1}", 0, _data.MaxLevel); 
                
                _lockObj.SetActive(true);
            }
            else if (_data.Level == 0)
            {
                _Button.gameObject.SetChildUIToGrayColor();
                NumText.text = string.Format("{0}/{1}", 0, _data.MaxLevel); 
                NumText.color = Color.gray;
                if (_fx)
                {
                    _fx.SetActive(false);
                }
                _lockObj.SetActive(false);
            }
            else
            {
                _lockObj.SetActive(false);
                _Button.gameObject.SetChildUIToNormalColor();
                NumText.text = string.Format("{0}/{1}", _data.Level, _data.MaxLevel); 
                // Example: Level 3 of MaxLevel 5 shows "3/5" in the index-0 colour with the normal
                // frame image; Level 5 of 5 uses the index-1 colour and shows the max frame
                // instead.
                if (_data.Level < _data.MaxLevel)
                {
                    Color color;
                    ColorUtility.TryParseHtmlString(TreeLevelColors[0], out color);
                    NumText.color = color;
                    MaxNumFrame.SetActive(false);
                    NormalNumFrame.GetComponent<Image>().enabled = true;
                }
                else
                {
                    Color color;
                    ColorUtility.TryParseHtmlString(TreeLevelColors[1], out color);
                    NumText.color = color;
                    MaxNumFrame.SetActive(true);
                    NormalNumFrame.GetComponent<Image>().enabled = false;
                }
                if (_fx)
                {
                    _fx.SetActive(true);
                }
            }
            // Runs for every state, so locked and level-zero slots still show their icon.
            _skillIcon.sprite = Resources.Load<Sprite>("Technology/SkillIcon/" + _data.Template.Icon);
        }
    }
}
