/*
 * Portrait chooser window. OpenWindow shows it and fetches all heroes. On the first call it spawns
 * one item per hero, and each item places itself in the unlocked or locked container; later calls
 * only refresh the existing items. The three properties give items their containers and the
 * character view to update after a pick.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px.Home
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ ChoosePortraitView ")]
    public class ChoosePortraitView : MonoBehaviour
    {
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private RectTransform _unlockedContainerRt;
        [SerializeField]
        private RectTransform _lockedContainerRt;
        [SerializeField]
        private GameObject _chooseItemPref;

        private List<HeroModel> _allHeros;
        private ChoosePortraitItemView[] _chooseItems;
        private CharacterInfoView _characterInfo;
        private bool _isResoucesLoaded;

        private void Awake()
        {
            _isResoucesLoaded = false;
        }

        private void Start()
        {
            _closeButton.onClick.AddListener(CloseWindow);
        }


        private void OnDestroy()
        {
            _closeButton.onClick.RemoveListener(CloseWindow);
        }

        public RectTransform UnlockedContainerRt
        {
            get { return _unlockedContainerRt; }
        }

        public RectTransform LockedContainerRt
        {
            get { return _lockedContainerRt; }
        }

        public CharacterInfoView CharacterInfo
        {
            get { return _characterInfo; }
        }

        public void OpenWindow(CharacterInfoView characterInfo)
        {
            gameObject.SetActive(true);
            _allHeros = HeroManagerModel.Instance.GetAllHeroList();
            _characterInfo = characterInfo;

            // Items are kept across openings; _isResoucesLoaded is set only after the first spawn.
            if (!_isResoucesLoaded)
            {
                SpawnPortraitsAndInitItems();
            }
            else
            {
                RefreshPortraitItems();
            }
        }

        private void SpawnPortraitsAndInitItems()
        {
            // The array is sized to the hero count at the first spawn.
            _chooseItems = new ChoosePortraitItemView[_allHeros.Count];
            for (int i = 0; i < _allHeros.Count; ++i)
            {
                // Instantiated without a parent; the item's InitButtonState sets its container.
                GameObject obj = GameObject.Instantiate(_chooseItemPref);
                var item = obj.GetComponent<ChoosePortraitItemView>();
                item.InitItem(_allHeros[i], this);
                _chooseItems[i] = item;
            }

            _isResoucesLoaded = true;
        }

        private void RefreshPortraitItems()
        {
            // Items are matched to heroes by index, so the hero list must keep its order and have
            // no more entries than at the first spawn.
            for (int i = 0; i < _allHeros.Count; ++i)
            {
                _chooseItems[i].RefreshItem(_allHeros[i]);
            }
        }

        public void CloseWindow()
        {
            gameObject.SetActive(false);
        }
    }
}
