/*
 * Opens the global level-up panel with the before and after levels from a LevelIncrement. The
 * chain advances only when the panel calls back on close.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventPlayerLevelUp ")]
    public class ViewEventPlayerLevelUp : ViewEvent
    {
        private LevelIncrement _levelIncrement;

        public ViewEventPlayerLevelUp(LevelIncrement levelIncrement)
        {
            _levelIncrement = levelIncrement;
        }

        public override void Run()
        {
            Singleton<GlobalLevelUpPanel>.Instance.Show(_levelIncrement.LevelBefore,
                                                        _levelIncrement.LevelAfter,
                                                        OnClose);
        }

        private void OnClose()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

        /// <summary>
        /// Plain data holder filled in by the caller; both levels are passed to the panel exactly
        /// as given.
        /// </summary>
        public class LevelIncrement
        {
            public int LevelBefore;
            public int LevelAfter;
        }
    }
}
