/*
 * Switches the strongest-team view to show the given character, then completes at once, with no
 * waiting or response.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoChooseTeamMember ")]
    public class ViewEventAutoChooseTeamMember : ViewEvent
    {
        private int _charId;

        public ViewEventAutoChooseTeamMember(int charId)
        {
            _charId = charId;
        }

        public override void Run()
        {
            StrongestTeamRootView.Instance.ChangRoleShow(_charId);
            Done();
        }
        
        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
