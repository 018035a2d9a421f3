/*
 * A selectable act button. Init fills in its portrait, star sprites and lock overlay, and stores
 * the handler it is given. A click on an unlocked button plays the Selected highlight. It then
 * passes the button's id and OnReject to that handler, so the receiver can later switch the
 * highlight off.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActButton ")]
    public class ActButton : MonoBehaviour
    {
        public Button Button;
        public RectTransform Lock;
        public Image HeadImage;
        public Image[] StarsImage;
        public Sprite StarGreySprite;
        public Sprite StarHighlightSprite;
        public Sprite QestActSprite;
        public EasyAnimationBase Selected;

        private int _id;
        private UnityAction<int, UnityAction> _onClick;
        private bool _lock = false;

        public void Awake()
        {
            if (Button == null)
            {
                Button = GetComponent<Button>();
            }
            Button.onClick.AddListener(OnClick);
        }

        public void Init(int curSelectedId, ActButtonList.ButtonData data, UnityAction<int, UnityAction> callOnClick)
        {
            _id = data.Id;
            HeadImage.sprite = data.Sprite;
            // The loop runs over data.StarStatrs, so StarsImage needs at least that many entries.
            for (int i = 0; i < data.StarStatrs.Length; i++)
            {
                StarsImage[i].sprite = data.StarStatrs[i] ? StarHighlightSprite : StarGreySprite;
            }
            _lock = !data.Unlock;
            Lock.gameObject.SetActive(_lock);
            _onClick = callOnClick;

            // The button whose id matches the current selection clicks itself here, so the
            // selection handler fires during Init unless the act is locked.
            if (curSelectedId == _id)
            {
                OnClick();
            }
        }

        public void OnClick()
        {
            if (_lock)
            {
                return;
            }
            Selected.Play(true);
            // OnReject is handed over with the id so the list can un-highlight this button when
            // another one is chosen.
            _onClick(_id, OnReject);
        }

        void OnReject()
        {
            Selected.Play(false);
        }
    }
}
