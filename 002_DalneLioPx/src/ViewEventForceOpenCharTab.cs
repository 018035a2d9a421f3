/*
 * Makes sure a given tab of the character view is open by queuing a forced click on that tab's
 * button when a different tab is active. It then advances the chain at once. A static table, built
 * once in the static constructor, maps each tab value to the object name of its button.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventOpenQuality ")]
    public class ViewEventForceOpenCharTab : ViewEvent
    {
        private CharFuncEnum _tab;
        private string _infoText;
        private Vector2 _infoOffset;

        /// <summary>
        /// Holds six tabs; a tab value not listed here makes the lookup in Run throw
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<CharFuncEnum, string> _dicTabGoName;

        public ViewEventForceOpenCharTab(CharFuncEnum tab, string infoText, Vector2 infoOffset)
        {
            _tab = tab;
            _infoText = infoText;
            _infoOffset = infoOffset;
        }

        static ViewEventForceOpenCharTab()
        {
            _dicTabGoName = new Dictionary<CharFuncEnum, string>
            {
                { CharFuncEnum.Details, "DetailsInfo_Button"},
                { CharFuncEnum.Upgrade, "Upgrade_Button"},
                { CharFuncEnum.UpQuality, "EnhanceGrade_Button"},
                { CharFuncEnum.UpStar, "EnhancedStar_Button"},
                { CharFuncEnum.Skill, "Skill_Button"},
                { CharFuncEnum.Equip, "Equip_Button"},
            };
        }

        public override void Run()
        {
            CharFuncEnum currentTab = SelectTeamRootView.Instance.GetCharShowInAttributeViewTabPage();
            // The click is queued only when the active tab differs. Done runs in both cases and
            // does not wait for the click.
            if (currentTab != _tab)
            {
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(_dicTabGoName[_tab],
                                                                _infoText, _infoOffset, true));
            }

            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
