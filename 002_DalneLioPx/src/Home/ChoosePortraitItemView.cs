/*
 * One hero's entry in the portrait chooser. It loads that hero's head sprite, grays itself out
 * when locked and parents itself under the locked or unlocked container. On click it asks
 * PlayerModel to set the head; on success it updates the character view and closes the chooser.
 * RefreshItem rebuilds the entry only when the unlock status differs from the one last applied.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Home
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ ChoosePortraitItemView ")]
    public class ChoosePortraitItemView : MonoBehaviour
    {
        [SerializeField]
        private Image _portraitImage;
        [SerializeField]
        private Material _grayMaterial;

        private Button _chooseButton;
        private Image _enableImage;
        private RectTransform _rectTransform;
        private HeroModel _hero;
        private ChoosePortraitView _chooseView;
        private bool _currentUnlockState;

        private void Awake()
        {
            _chooseButton = GetComponent<Button>();
            _enableImage = _chooseButton.image;
            _rectTransform = GetComponent<RectTransform>();
        }

        private void OnDestroy()
        {
            _chooseButton.onClick.RemoveListener(OnClickChoosePortrait);
        }

        public void InitItem(HeroModel hero, ChoosePortraitView chooseView)
        {
            _hero = hero;
            _chooseView = chooseView;
            SetPortraitImage();
            InitButtonState();
        }

        public void RefreshItem(HeroModel hero)
        {
            bool isUnlocked = hero.UnlockStatus == GeneralUnlockStatus.Unlocked;
            // An unchanged status means no work, which also keeps the sprite from reloading on
            // every open.
            if (isUnlocked == _currentUnlockState)
            {
                return;
            }

            // InitButtonState adds a click listener each time, so the old one is cleared first to
            // avoid sending two requests per click.
            _chooseButton.onClick.RemoveAllListeners();
            InitItem(hero, _chooseView);

        }

        private void SetPortraitImage()
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + _hero.Id,
               (Sprite s) =>
               {
                   _portraitImage.sprite = s;
               });
        }

        private void InitButtonState()
        {
            bool isUnlocked = _hero.UnlockStatus == GeneralUnlockStatus.Unlocked;
            _enableImage.material = isUnlocked ? null : _grayMaterial;
            _portraitImage.material = isUnlocked ? null : _grayMaterial;
            var buttonParent = isUnlocked ? _chooseView.UnlockedContainerRt : _chooseView.LockedContainerRt;
            // Passing false keeps the local layout values instead of preserving world position
            // when moving between containers.
            _rectTransform.SetParent(buttonParent, false);
            _chooseButton.onClick.AddListener(OnClickChoosePortrait);
            // Locked entries can't be clicked; _currentUnlockState records the value RefreshItem
            // compares against.
            _chooseButton.interactable = _currentUnlockState = isUnlocked;
        }

        private void OnClickChoosePortrait()
        {
            PlayerModel.Instance.SetHead(_hero.Id, (ResponseInfo respInfo) =>
            {
                if (respInfo.IsSuccess)
                {
                    // The sprite already shown is reused, so no second bundle lookup is needed.
                    _chooseView.CharacterInfo.RefreshPlayerProfileImage(_portraitImage.sprite);
                    _chooseView.CloseWindow();
                }
                else
                {
                    TipsUtility.WarningTips(respInfo.Msg);
                }
            });
        }
    }
}
