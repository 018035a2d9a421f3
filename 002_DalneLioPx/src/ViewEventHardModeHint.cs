/*
 * After a one-second delay, shows a hint by starting three force-click modules at once: one
 * targets a numeric id and two target object names. Done is handed to every module as its click
 * action. When Done runs, it finishes each stored module, which clears their actions and
 * listeners, and then advances the chain.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventHardModeHint ")]
    public class ViewEventHardModeHint : ViewEvent
    {
        List<IForceClickModule> _forceClicks = new List<IForceClickModule>();

        /// <summary>
        /// The first entry is parsed with int.Parse and goes to the id-based constructor; the other
        /// two are object names.
        /// </summary>
        static readonly string[] _targetNames = { "0", "NormalButton", "BtClose" };

        public ViewEventHardModeHint() { }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            yield return new WaitForSeconds(1f);

            for (int i = 0; i < _targetNames.Length; i++)
            {
                IForceClickModule forceClick;
                if(i == 0)
                {
                    forceClick = new ForceClickModule(int.Parse(_targetNames[i]),
                           string.Empty, Vector3.zero, Done);
                }
                else
                {
                    forceClick = new ForceClickModule(_targetNames[i],
                           string.Empty, Vector3.zero, Done, true, false, 0f);
                }
                // Modules are stored before Run so that Done can reach every one of them.
                _forceClicks.Add(forceClick);              
                forceClick.Run();
            }                   
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");

            //清理action和listener等
            for (int i = 0; i < _forceClicks.Count; i++)
            {
                _forceClicks[i].Done();
            }

            base.Next();
            base.Clear();
        }
    }
}
