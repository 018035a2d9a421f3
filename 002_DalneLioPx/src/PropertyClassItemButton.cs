/*
 * A filter tab for a hero list, grouped in a ToggleGroup, that records the chosen HeroFilters in
 * the static CurrentFiltersType and reports itself to SelectTeamRootView. A selection arrives in
 * one of two ways: as the Toggle's value change when the user presses the tab, or as a broadcast
 * on the static SelectItemEvent that every live tab hears. In a broadcast, only the tab whose
 * filter matches lights up and reports.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class PropertyClassItemButton : MonoBehaviour
    {
        /// <summary>
        /// The event is static and shared; every tab subscribes in Awake and unsubscribes in
        /// OnDestroy.
        /// </summary>
        public static MessageEvent<HeroFilters> SelectItemEvent = new MessageEvent<HeroFilters>();
        [SerializeField]
        private GameObject SelectImage;
        [SerializeField]
        private GameObject NormalImage;
        [SerializeField]
        private Toggle toggle;
        [SerializeField]
        public Text Name;
        private HeroFilters filtersType;
        public HeroFilters FiltersType { get { return filtersType; } }
        [HideInInspector]
        public static HeroFilters CurrentFiltersType;
        public void InitTypeItemButton(HeroFilters id, string typeName,ToggleGroup toggleGroup)
        {
            // Removing before adding keeps a single ToggleChange listener when a tab is
            // initialised again.
            toggle.onValueChanged.RemoveListener(ToggleChange);
            toggle.onValueChanged.AddListener(ToggleChange);
            toggle.group = toggleGroup;
            filtersType = id;
            Name.text = typeName;
            SelectImage.SetActive(false);
            // Setting isOn on the All tab fires ToggleChange if the toggle was off, which also
            // plays the tab sound and notifies SelectTeamRootView.
            if(id==HeroFilters.All)
            {
                toggle.isOn = true;
                CurrentFiltersType = id;
            }
        }


        private void Awake()
        {
            SelectItemEvent.AddListener(OnDefaultSelectItem);
        }

        private void OnDestroy()
        {
            SelectItemEvent.RemoveListener(OnDefaultSelectItem);
        }

        void ToggleChange(bool value)
        {
            if(value)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                SelectImage.SetActive(true);
                CurrentFiltersType = filtersType;
                SelectTeamRootView.Instance.OnSelectPropertyClassButtonClick(this);
            }
            else
            {
                SelectImage.SetActive(false);
            }
        }
        /// <summary>
        /// Unlike ToggleChange, this neither changes toggle.isOn nor plays a sound; it updates only
        /// the highlight and the shared filter.
        /// </summary>
        private void OnDefaultSelectItem(HeroFilters ID)
        {
            if (ID == filtersType)
            {
                SelectImage.SetActive(true);
                CurrentFiltersType = filtersType;
                SelectTeamRootView.Instance.OnSelectPropertyClassButtonClick(this);
            }
            else
            {
                SelectImage.SetActive(false);
            }
        }
    }
}
