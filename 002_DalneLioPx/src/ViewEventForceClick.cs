/*
 * Guides the player to click a named UI object through a ForceClickModule. While it waits,
 * scrolling is switched off on every ScrollRect and LoopScrollRect in the scene. Run saves each
 * scroll view's horizontal and vertical flags and disables them, then starts the module. The
 * module calls Done when the click happens, and Done restores the saved flags before advancing the
 * chain.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClick ")]
    public class ViewEventForceClick : ViewEvent
    {
        private string _targetName;
        private ForceClickModule _forceClick;

        /// <summary>
        /// These arrays run in parallel. Entry i of each flag array belongs to scroll view i of the
        /// matching array found in DisableScrolls.
        /// </summary>
        private LoopScrollRect[] _loopScrollRects;
        private ScrollRect[] _scrollRects;
        private bool[] _verticals;
        private bool[] _horizontals;
        private bool[] _loopVerticals;
        private bool[] _loopHorizontals;

        public ViewEventForceClick(string gameObjectName, string infoText, Vector3 infoOffset, bool showCursor = true)
        {
            Debug.Log(GetType().Name + "初始化，目标为" + gameObjectName);
            _targetName = gameObjectName;
            // The module is built in the constructor with Done as its completion callback, so Done
            // runs only after the module reports the click.
            _forceClick = new ForceClickModule(_targetName, infoText, infoOffset, Done, true, showCursor);
        }

        public override void Run()
        {
            Debug.Log(GetType().Name + "[" + _targetName + "]事件开始");
            // Scrolls are disabled before the module runs, so the target cannot be scrolled away
            // while it is highlighted.
            DisableScrolls();
            _forceClick.Run();
        }

        private void DisableScrolls()
        {
            // Flags are saved before being cleared. For example, a ScrollRect with horizontal
            // false and vertical true is stored as (false, true) at its index and then set to
            // (false, false).
            _scrollRects = UnityEngine.Object.FindObjectsOfType<ScrollRect>();
            if (_scrollRects != null)
            {
                _horizontals = new bool[_scrollRects.Length];
                _verticals = new bool[_scrollRects.Length];
                for (var i = 0; i < _scrollRects.Length; i++)
                {
                    _horizontals[i] = _scrollRects[i].horizontal;
                    _verticals[i] = _scrollRects[i].vertical;
                    _scrollRects[i].horizontal = false;
                    _scrollRects[i].vertical = false;
                }
            }
            // LoopScrollRect is handled separately with its own pair of arrays, following the same
            // save-then-disable steps.
            _loopScrollRects = UnityEngine.Object.FindObjectsOfType<LoopScrollRect>();
            if (_loopScrollRects != null)
            {
                _loopHorizontals = new bool[_loopScrollRects.Length];
                _loopVerticals = new bool[_loopScrollRects.Length];
                for (var i = 0; i < _loopScrollRects.Length; i++)
                {
                    _loopHorizontals[i] = _loopScrollRects[i].horizontal;
                    _loopVerticals[i] = _loopScrollRects[i].vertical;
                    _loopScrollRects[i].horizontal = false;
                    _loopScrollRects[i].vertical = false;
                }
            }
        }

        /// <summary>
        /// Restores only the scroll views captured in the last DisableScrolls call, writing back
        /// each saved flag by index. Scroll views created after Run are not touched.
        /// </summary>
        private void ReableScrolls()
        {
            if (_scrollRects != null)
            {
                for (var i = 0; i < _scrollRects.Length; i++)
                {
                    _scrollRects[i].horizontal = _horizontals[i];
                    _scrollRects[i].vertical = _verticals[i];
                }
            }
            if (_loopScrollRects != null)
            {
                for (var i = 0; i < _loopScrollRects.Length; i++)
                {
                    _loopScrollRects[i].horizontal = _loopHorizontals[i];
                    _loopScrollRects[i].vertical = _loopVerticals[i];
                }
            }
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "[" + _targetName + "]事件结束");
            // Scrolling is restored before Next, so the following event starts with the scroll
            // views as they were before this one.
            ReableScrolls();
            Next();
            Clear();
        }
    }
}
