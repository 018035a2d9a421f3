/*
 * Drives a cost button prefab. It holds references to a cost icon, cost text, name text and
 * red-dot child, and lets callers fill and toggle them through Init and the Set methods. On each
 * click it plays the ButtonIn sound and disables the Button for one second to block repeated
 * presses.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CommonCostButton ")]
    public class CommonCostButton : MonoBehaviour
    {
        [SerializeField]
        private Image costIcon;
        [SerializeField]
        private GameObject redDotImage;
        [SerializeField]
        private Text costValueText;
        [SerializeField]
        private Text nameText;
        public Button CostButton;

        private void Reset()
        {
            // Reset runs in the editor when the component is added or reset, and wires each field
            // by child name; if a child is missing, Find returns null and the GetComponent call
            // throws.
            costIcon = transform.Find("CostPriceIcon").GetComponent<Image>();
            redDotImage = transform.Find("redDotImage").gameObject;
            costValueText = transform.Find("CostPriceText").GetComponent<Text>();
            nameText = transform.Find("nameText").GetComponent<Text>();
            CostButton = this.GetComponent<Button>();
        }
        private void Start()
        {
            CostButton = this.GetComponent<Button>();
            CostButton.onClick.AddListener(Clicked);
        }
        public void Init(Sprite costIconSprite, string costValue, bool isShowRedDot,string nameStr = "")
        {
            // Overflow wrapping lets a long cost value run past the text box instead of wrapping
            // onto a second line.
            costValueText.horizontalOverflow = HorizontalWrapMode.Overflow;
            if (costIconSprite)
                costIcon.sprite = costIconSprite;
            redDotImage.SetActive(isShowRedDot);
            // An empty cost hides both the text and the icon. A later Init with a value sets the
            // text but does not show them again; SetCostState(true) is needed for that.
            if (costValue.IsNullOrEmpty())
            {
                costValueText.gameObject.SetActive(false);
                costIcon.gameObject.SetActive(false);
            }
            else
                costValueText.text = costValue;
            // An empty name leaves the text already in nameText unchanged.
            if (!nameStr.IsNullOrEmpty())
            {
                nameText.text = nameStr;
            }
        }
        public void OnValidate()
        {

        }
        public void SetDotImageState(bool isShow)
        {
            redDotImage.SetActive(isShow);
        }
        public void SetCostState(bool isShow)
        {   
             costIcon.gameObject.SetActive(isShow);
                costValueText.gameObject.SetActive(isShow);
        }
        public void SetCostValueState(string costValue)
        {
            costValueText.text = costValue;
        }
        void Clicked()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            // With the Button component disabled, it stops reacting to clicks. The check inside
            // the delayed call skips re-enabling it if the button was destroyed during that
            // second.
            CostButton.enabled = false;
            DOVirtual.DelayedCall(1, () =>
              {
                  if (CostButton)
                  {
                      CostButton.enabled = true;
                  }
              });
        }
    }
}
