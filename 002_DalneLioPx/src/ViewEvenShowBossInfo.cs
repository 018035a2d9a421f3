/*
 * Opens the boss information window under the battle settings view for the given hero model. Next
 * and Clear run only inside the callback passed to the window, so the event chain waits until that
 * callback fires.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ViewEvenShowBossInfo : ViewEvent
    {
        CombatView combatView;
        GameObject window;
        HeroModel  _dataResult;
        public ViewEvenShowBossInfo(HeroModel dataResult, CombatView combat) {
            combatView = combat;
            _dataResult = dataResult;
        }

        public override void Run()
        {
            CombatBossShowWindow.Create( combatView.BattleSettingView.transform, _dataResult, () => {
                Debug.Log("----------------------------- Run : 运行了 ViewEvenShowBossInfo  End");
                Next();
                Clear();
            });
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
