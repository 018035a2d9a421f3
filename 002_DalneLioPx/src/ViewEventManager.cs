using System;
using System.Collections.Generic;

namespace DalneLio.ViewEventSystem
{
    /// <summary>
    /// A queue of view events run one at a time in order: Run starts the first, and each event's Next starts the
    /// one after it. When the queue runs dry the end callback fires. Events that called Next but not yet Clear are
    /// in ListViewEventsFinishing. Instance() is the shared queue; GameEventCenter makes its own.
    /// </summary>
    public class ViewEventManager
    {
        private static ViewEventManager _instance;

        public readonly List<ViewEvent> ListViewEventsWaiting = new List<ViewEvent>();
        public readonly List<ViewEvent> ListViewEventsFinishing = new List<ViewEvent>();
        private ViewEvent _acting;
        private Action _endCallback;
        private bool _isRunning;
        private bool _isRunAgain;

        public static ViewEventManager Instance()
        {
            if (_instance == null)
            {
                _instance = new ViewEventManager();
            }
            return _instance;
        }

        public void AddEvent(ViewEvent viewEvent)
        {
            viewEvent.Owner = this;
            ListViewEventsWaiting.Add(viewEvent);
        }

        /// <summary>
        /// Index 0 makes the event the next to run.
        /// </summary>
        public void InsertEvent(ViewEvent viewEvent, int index)
        {
            viewEvent.Owner = this;
            ListViewEventsWaiting.Insert(index, viewEvent);
        }

        public void SetEndCallback(Action endCallback)
        {
            _endCallback = endCallback;
        }

        public int CountEventsAll()
        {
            return ListViewEventsWaiting.Count + ListViewEventsFinishing.Count + (_acting != null ? 1 : 0);
        }

        public void ClearWaitingList()
        {
            ListViewEventsWaiting.Clear();
        }

        public ViewEvent GetActingViewEvent()
        {
            return _acting;
        }

        /// <summary>
        /// Starts the queue; while an event is acting the queue is already running and this does nothing.
        /// </summary>
        public void Run()
        {
            if (_acting == null)
            {
                RunNext();
            }
        }

        /// <summary>
        /// Empties the queue. With isInterrupt the acting event is let go as well: its Next no longer moves the queue.
        /// </summary>
        public void Reset(bool isInterrupt = false)
        {
            ListViewEventsWaiting.Clear();
            ListViewEventsFinishing.Clear();
            if (isInterrupt)
            {
                _acting = null;
            }
        }

        internal void Next(ViewEvent viewEvent)
        {
            if (viewEvent != _acting) return;
            ListViewEventsFinishing.Add(viewEvent);
            RunNext();
        }

        internal void Clear(ViewEvent viewEvent)
        {
            ListViewEventsFinishing.Remove(viewEvent);
        }

        /// <summary>
        /// An event that calls Next inside its own Run is handed on by this loop, not by a nested call, so a long run
        /// of such events does not deepen the stack.
        /// </summary>
        private void RunNext()
        {
            if (_isRunning)
            {
                _isRunAgain = true;
                return;
            }
            _isRunning = true;
            try
            {
                do
                {
                    _isRunAgain = false;
                    if (ListViewEventsWaiting.Count == 0)
                    {
                        _acting = null;
                        if (_endCallback != null) _endCallback();
                    }
                    else
                    {
                        _acting = ListViewEventsWaiting[0];
                        ListViewEventsWaiting.RemoveAt(0);
                        _acting.Run();
                    }
                }
                while (_isRunAgain);
            }
            finally
            {
                _isRunning = false;
            }
        }
    }
}
