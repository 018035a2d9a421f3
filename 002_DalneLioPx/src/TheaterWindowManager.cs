/*
 * Holds the theater's pop-up windows and the info toggle. The toggle hides its own image while on
 * and forwards its value to OnBtBossInfo, which only logs. ShowHeroDetailWindow turns off hero
 * colliders, shows the hero window and waits for its Init coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 武神殿弹出窗口管理
    /// </summary>
  public class TheaterWindowManager : MonoBehaviour
    {
        public TheaterHeroInfoBoardView HeroDetailWindow;
        public TheaterBossInfoBoardView BossDetailWindow;
        public TheaterSeatsView SeatsView;
        public Toggle ToggleOpenInfo;
        private bool _isBossInfoBoardOpened;

        private static TheaterWindowManager _instance;

        void Awake()
        {
            _instance = this;
            ToggleOpenInfo.onValueChanged.AddListener((value) =>
            {
                OnValueChanged(value);
                });
        }

        void OnValueChanged(bool value)
        {
            // While the toggle is on, its image is hidden; this happens only when a graphic is
            // assigned.
            if (ToggleOpenInfo.graphic != null)
            {
                ToggleOpenInfo.image.enabled = !value;
            }
            OnBtBossInfo(value);
           
        }

        public static TheaterWindowManager GetInstance()
        {
            return _instance;
        }

        public IEnumerator ShowHeroDetailWindow(HeroModel heroModel)
        {
            // Colliders are not turned back on here; while this window is active, TheaterSeatsView
            // also ignores page swipes.
            SeatsView.SetHeroViewsCollider(false);
            HeroDetailWindow.gameObject.SetActive(true);
            yield return StartCoroutine(HeroDetailWindow.Init(heroModel));
        }

        public void OnBtBossInfo(bool isOpen)
        {
            Debug.Log("OnBtBossInfo:" + isOpen);
        }
    }
}
