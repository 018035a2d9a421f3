/*
 * Puts a character into a team slot through PlayerModel.TeamSelect and advances the event chain
 * only when that request's response callback arrives.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoAddTeam ")]
    public class ViewEventAutoAddTeam : ViewEvent
    {
        private int _pos;
        private int _charID;

        public ViewEventAutoAddTeam(int pos, int charID)
        {
            _pos = pos;
            _charID = charID;
        }

        public override void Run()
        {
            SingletonBase<PlayerModel>.Instance.TeamSelect(_pos, _charID,Done);
        }

        /// <summary>
        /// The response content is not inspected; any reply ends the event.
        /// </summary>
        private void Done(ResponseInfo response)
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
