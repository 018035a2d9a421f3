/*
 * Shortcut button for one building on the quick panel. UpdateDisplay reads that building's data
 * from PlanetModel to set the title, red dot and icon sprite; it runs from Awake and again from
 * each OnEnable. Clicks forward Id to QuickPanelView. FixedUpdate counts down while the LevelUp
 * scrollbar is active and refreshes the display once the time reaches zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DalneLio;
using DalneLio.Px;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ QuickButton ")]
    public class QuickButton : MonoBehaviour
    {
        public Sprite OnSprite;
        public Sprite OffSprite;
        private BuildingStatus _state;
        private TimeSpan _timeData;
        private float _lastTime;
        public Buildings Id;
        public Text TimeText;
        public Scrollbar TimeScrollbar;
        public GameObject LevelUpTimer;
        public Text TitleText;
        public Button MyButton;
        public Image IconImage;
        public Image RedDot;
        BuildingData myBuildingData;
        public QuickButton()
        {

        }
        public void OnEnable()
        {

            UpdateDisplay();
        }
        public void FixedUpdate()
        {
            if (!TimeScrollbar.gameObject.activeSelf) return;
            // Built from the Hours, Minutes and Seconds parts; for example, 3725 s shows 01:02:05.
            TimeText.text = _timeData.Hours.ToString("00") + ":" + _timeData.Minutes.ToString("00") + ":" + _timeData.Seconds.ToString("00");
            // Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so each call removes
            // one physics step.
            var remainTotalSecond = _timeData.TotalSeconds - Time.deltaTime;
            // InverseLerp from _lastTime to 0 gives 1 - remaining/_lastTime, so the bar fills as
            // time runs out. With _lastTime 100 and 25 s left, the size is 0.75.
            TimeScrollbar.size = Mathf.InverseLerp(_lastTime, 0, (float)remainTotalSecond);
            if (remainTotalSecond <= 0)
            {
                UpdateDisplay();
            }
            else
            {
                _timeData = TimeSpan.FromSeconds(remainTotalSecond);
            }
        }
        public void Awake()
        {
            // RemoveAllListeners clears only listeners added in code, not those set in the
            // Inspector.
            MyButton.onClick.RemoveAllListeners();
            MyButton.onClick.AddListener(() =>
            {
                SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
                QuickPanelView.Instance.OnClick(Id);
            });
            RedDot = transform.FindChild("RedDot").GetComponent<Image>();
            UpdateDisplay();
        }
        public void Reset()
        {
            TimeText = transform.Find("LevelUp/Content").GetComponent<Text>();
            TimeScrollbar = transform.Find("LevelUp").GetComponent<Scrollbar>();
            LevelUpTimer = transform.Find("LevelUp").gameObject;
            TitleText = transform.Find("Content").GetComponent<Text>();
            IconImage = GetComponent<Image>();
            MyButton = GetComponent<Button>();
        }
        public void UpdateDisplay()
        {
            myBuildingData = PlanetModel.Instance.GetBuildingDataByBuildingId(Id);
            _state = myBuildingData.Status;
            TitleText.text = myBuildingData.Name;
            RedDot.gameObject.SetActive(PlanetModel.Instance.GetQuickFunctionRedDotList()[(int)Id]);
            switch (_state)
            {
                // NeedUnlock leaves the timer and sprite as they were. Locked and Idle hide the
                // timer and pick the off or on sprite.
                case BuildingStatus.NeedUnlock:
                    break;
                case BuildingStatus.Locked:
                    LevelUpTimer.SetActive(false);
                    IconImage.sprite = OffSprite;
                    break;
                case BuildingStatus.Idle:
                    LevelUpTimer.SetActive(false);
                    IconImage.sprite = OnSprite;
                    break;
                default:
                    break;
            }
        }
    }
}
