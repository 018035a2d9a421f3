/*
 * Labels one info type on the SpyOn screen. Start sets the title from SpyOnActivityInfo indexed by
 * the SpyOnType value, so that text array must follow the enum order. SetNumText shows the count
 * the activity view passes in.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SpyOnTap ")]
    public class SpyOnTap : MonoBehaviour
    {
        private readonly string[] _colorStrings = { "white", "green", "blue", "purple", "red" };
        public SpyOnInfoType SpyOnType;
        [SerializeField]
        private Text _titleText;
        [SerializeField]
        private Text _numText;
        void Start()
        {
            SetTitleText();
        }

        public void SetTitleText()
        {
            _titleText.text = TxtConst.Instance.SpyOnActivityInfo[(int) SpyOnType];
        }

        public void SetNumText(int num)
        {
            _numText.text = num + string.Empty;
        }
    }
}
