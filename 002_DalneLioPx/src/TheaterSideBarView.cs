/*
 * Keeps the ordered list of heroes chosen for the theater team and mirrors it onto a fixed row of
 * side-bar slots. Init locks every slot at or beyond the team's hero limit. Each add or remove
 * rebuilds all slots from the lists and refreshes the top rating display.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 武神殿侧边英雄列表
    /// </summary>
    public class TheaterSideBarView : MonoBehaviour
    {
        public TheaterSideBarSlotView[] TheaterSideBarSlots;
        private List<HeroModel> _listHeroModel;
        /// <summary>
        /// Parallel to _listHeroModel: entry i of each list belongs to the same hero.
        /// </summary>
        private List<TheaterHeroView> _listTheaterHeroViews; 
        private static TheaterSideBarView _instance;
        private static int _currentAddIndex;

        public TheaterTopView TopView;

        public static TheaterSideBarView GetInstance()
        {
            return _instance;
        }

        void Awake()
        {
            _instance = this;
            // The instance is registered before the object hides itself, so GetInstance works
            // while the bar is inactive.
            gameObject.SetActive(false);
        }

        public void Init(int maxHero)
        {
            _listHeroModel = new List<HeroModel>();
            _listTheaterHeroViews = new List<TheaterHeroView>();
            for (int i = 0; i < TheaterSideBarSlots.Length; i++)
            {
                // With maxHero 3 and five slots, slots 0 to 2 are open and slots 3 and 4 are
                // locked.
                bool isLock = i >= maxHero;
                    TheaterSideBarSlots[i].SetLock(isLock);
            }

            RefreshSlots();
        }
        public void AddHero(HeroModel heroModel, TheaterHeroView theaterHeroView)
        {
            _listHeroModel.Add(heroModel);
            _listTheaterHeroViews.Add(theaterHeroView);
            RefreshSlots();
        }

        public void RemoveHero(HeroModel heroModel, TheaterHeroView theaterHeroView)
        {
            _listHeroModel.Remove(heroModel);
            // List.Remove drops only the first match in each list.
            _listTheaterHeroViews.Remove(theaterHeroView);
            theaterHeroView.ImageSelect.gameObject.SetActive(false);
            RefreshSlots();
        }

        public void RefreshSlots()
        {
            for (int i = 0; i < TheaterSideBarSlots.Length; i++)
            {
                TheaterSideBarSlots[i].RemoveHero();
            }

            // Heroes fill slots from index 0 in list order, so removing one moves every later hero
            // up one slot.
            for (int i = 0; i < _listHeroModel.Count; i++)
            {
                TheaterSideBarSlots[i].AddHero(_listHeroModel[i], this, _listTheaterHeroViews[i]);
            }
            
            TopView.RefreshInfo();
        }

        
    }
}
