using UnityEngine.Events;

namespace DalneLio.Px
{
    public partial class ActButtonList
    {
        /// <summary>
        /// A button was clicked: the previously selected button is told to drop its highlight, the new one's reject
        /// action is kept for the next click, and the selected act id is passed on.
        /// </summary>
        void ClickAct(int id, UnityAction onReject)
        {
            if (_onReject != null && _onReject != onReject)
            {
                _onReject();
            }
            _onReject = onReject;
            if (_onSelectedAct != null)
            {
                _onSelectedAct(id);
            }
        }
    }
}
