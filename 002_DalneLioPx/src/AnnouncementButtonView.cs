/*
 * A clickable list entry: Init stores an id, a title and a callback, a click on the attached
 * Button passes that id back through the callback, and SetSelect swaps the highlight image for the
 * background image.
 */
namespace DalneLio.Px
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public class AnnouncementButtonView : MonoBehaviour
    {
        [SerializeField]
        private Text _title;
        
        [SerializeField]
        private Image _selectImage;

        [SerializeField]
        private Image _bgImage;

        private int _id;

        private Action<int> _onSelect;

        private void Start()
        {
            this.GetComponent<Button>().onClick.AddListener(this.OnSelect);
        }

        public void Init(int id, string title, Action<int> onSelect)
        {
            _id = id;
            _title.text = title;
            _onSelect = onSelect;
        }

        public void SetSelect(bool isSelect)
        {
            _selectImage.gameObject.SetActive(isSelect);
            _bgImage.gameObject.SetActive(!isSelect);
        }

        private void OnSelect()
        {
            // Init must run before the first click, because _onSelect stays null until Init sets
            // it.
            _onSelect.Invoke(_id);
        }
    }
}
