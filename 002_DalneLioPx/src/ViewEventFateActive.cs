/*
 * ViewEventFateActiveGroup queues a ViewEventFateActive when constructed and then finishes as soon
 * as it runs. ViewEventFateActive opens the fate activation prompt window for a hero and a karma
 * template list, and finishes when the window reports back. On finishing it first invokes the
 * close callback that the caller passed in. The nested param class carries these three values from
 * the group to the event.
 */
using System.Collections.Generic;
using DalneLio.Px.Office;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventFateGroupActive ")]
    public class ViewEventFateActiveGroup : ViewEvent
    {
        /// <summary>
        /// The inner event is inserted at index 0 of the GameEventCenter queue during construction,
        /// before this group event runs.
        /// </summary>
        public ViewEventFateActiveGroup(ViewEventFateActive.ViewEventFataActiveParam param)
        {
            Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventFateActive(param), 0);
        }
        
        /// <summary>
        /// The group does no work of its own and completes immediately.
        /// </summary>
        public override void Run()
        {
            Done();
        }

        private void Done()
        {
            Next();
            Clear();
        }
    }
    
    [AddComponentMenu("DalneLio/Px/ ViewEventFateActive ")]
    public class ViewEventFateActive : ViewEvent
    {
        private int _activeHeroId;
        private List<KarmaTemplate> _param;
        private UnityAction _closeCallBack;

        public ViewEventFateActive(ViewEventFataActiveParam param)
        {
            _closeCallBack = param._closeCallBack;
            _param = param._param;
            _activeHeroId = param._activeHeroId;
        }

        public override void Run()
        {
            // Done is passed to the window as its callback, so this event stays active until the
            // window calls it.
            FateActivePromptWindow.CeateWindow(_activeHeroId, _param, Done);
        }

        private void Done()
        {
            // The caller's close callback runs through SafeInvoke before Next, so it fires before
            // the chain moves on.
            _closeCallBack.SafeInvoke();
            Next();
            Clear();
        }

        /// <summary>
        /// A plain holder whose public fields are copied into ViewEventFateActive's fields by its
        /// constructor.
        /// </summary>
        public class ViewEventFataActiveParam
        {
            public int _activeHeroId;
            public List<KarmaTemplate> _param;
            public UnityAction _closeCallBack;

            public ViewEventFataActiveParam(int activeHeroId, List<KarmaTemplate> param, UnityAction closeCallBack)
            {
                _activeHeroId = activeHeroId;
                _param = param;
                _closeCallBack = closeCallBack;
            }
        }
    }
}
