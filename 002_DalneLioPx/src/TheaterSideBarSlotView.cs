/*
 * Shows one team slot in the theater side bar. SetLock decides whether the slot shows a lock or an
 * empty marker. AddHero and RemoveHero switch the portrait and name on and off, keeping the marker
 * hidden on locked slots, and the cancel button hands the stored hero back to the owning
 * TheaterSideBarView for removal.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 武神殿侧边slot icon
    /// </summary>
    public class TheaterSideBarSlotView : MonoBehaviour
    {
        public Image HeroPortriat;
        public Text HeroName;
        public Image HeroNull;
        public Image NameLabel;
        public Image Lock;
        public Button BtCancel;
        private TheaterSideBarView _theaterSideBarView;
        private HeroModel _heroModel;
        /// <summary>
        /// A locked slot never shows the empty marker; AddHero and RemoveHero check this before
        /// touching HeroNull.
        /// </summary>
        private bool _isLock;

        private TheaterHeroView _theaterHeroView;

        private void Awake()
        {
            BtCancel.onClick.AddListener(OnClickRemove);
        }

        public void SetLock(bool isLock)
        {
            this._isLock = isLock;
            Lock.gameObject.SetActive(isLock);
            HeroNull.gameObject.SetActive(!isLock);
        }

        public void AddHero(HeroModel heroModel, TheaterSideBarView theaterSideBarView, TheaterHeroView theaterHeroView)
        {
            this._theaterHeroView = theaterHeroView;
            this._heroModel = heroModel;
            this._theaterSideBarView = theaterSideBarView;
            HeroPortriat.gameObject.SetActive(true);
            // The portrait sprite is loaded from Resources under Character/Head using the
            // template's Portrait value.
            HeroPortriat.sprite = Resources.Load<Sprite>("Character/Head/" + heroModel.HeroTemplate.Portrait);
            NameLabel.gameObject.SetActive(true);
            HeroName.gameObject.SetActive(true);
            HeroName.text = heroModel.HeroTemplate.Name;

            if (!_isLock)
            {
                HeroNull.gameObject.SetActive(false);
            }

        }

        public void RemoveHero()
        {
            HeroPortriat.gameObject.SetActive(false);
            HeroPortriat.sprite = null;
            NameLabel.gameObject.SetActive(false);
            HeroName.gameObject.SetActive(false);
            if (!_isLock)
            {
                HeroNull.gameObject.SetActive(true);
            }

        }

        public void OnClickRemove()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Removal goes through the side bar, so its lists and every slot are refreshed
            // together.
            _theaterSideBarView.RemoveHero(_heroModel, _theaterHeroView);
        }

        private void OnDisable()
        {
            // Disabling clears only the display; the stored hero and side bar references stay set.
            RemoveHero();
        }
    }
}
