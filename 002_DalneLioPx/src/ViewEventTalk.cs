/*
 * Runs a battle dialogue as one step of the view event chain. Run starts StartTalk as a coroutine,
 * which waits one frame, calls the optional start callback, instantiates the EventTalk prefab
 * under the given root and hands it the talk parameters. The chain moves on only in OnTalkEnd,
 * after the talk view reports the end and the optional end callback has run.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>
    /// 战斗中的 对话
    /// </summary>
    public class ViewEventTalk : ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// 对话参数
        /// </summary>
        private TalkEventParam _talkParam;

        /// <summary>
        /// 会话结束时的回掉
        /// </summary>
        private Action _onTalkEnd;

        /// <summary>
        /// 会话开始的回掉. 
        /// </summary>
        private Action _onTalkStart;

        /// <summary>
        /// 父节点.
        /// </summary>
        private GameObject _addRoot;

        /// <summary>
        /// The talk view.
        /// </summary>
        private BattleTalkView _talkView;
        /// <summary>
        /// Both callbacks are optional; a null callback is simply skipped.
        /// </summary>
        public ViewEventTalk(TalkEventParam talkParam, GameObject addRoot, Action onTalkStart = null, Action onTalkEnd = null)
        {
            this._talkParam = talkParam;
            this._addRoot = addRoot;
            _onTalkEnd = onTalkEnd;
            _onTalkStart = onTalkStart;
        }

        /// <summary>
        /// Run as only one copy
        /// </summary>
        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(StartTalk());
        }

        /// <summary>
        /// 开始谈话
        /// </summary>
        /// <returns>迭代器</returns>
        private IEnumerator StartTalk()
        {
            yield return null;

            if (_onTalkStart != null)
            {
                _onTalkStart();
            }

            // 父节点.
            GameObject talkObj = Resources.Load<GameObject>("GameEvent/EventTalk");
            _talkView = Utils.AddChild(_addRoot, talkObj).GetComponent<BattleTalkView>();

            CombatView combatView = GameObject.FindObjectOfType<CombatView>();

            if (combatView != null)
            {
                // When a CombatView is in the scene, the talk canvas renders through the camera on
                // the object named Temporary_Camera(Clone), which must exist at that point.
                _talkView.gameObject.GetComponent<Canvas>().worldCamera = GameObject.Find("Temporary_Camera(Clone)").GetComponent<Camera>();
            }

            _talkView.AddTalk(_talkParam, OnTalkEnd);
        }

        /// <summary>
        /// 会话结束
        /// </summary>
        private void OnTalkEnd()
        {
            Debug.Log("TalkEnd");
            if (_onTalkEnd != null)
            {
                _onTalkEnd();
            }

            // Next and Clear run only here, so the following event waits until the whole talk has
            // ended.
            Next();
            Clear();
        }
    }
}
