/*
 * Moves a UI object to a given local position once the object exists. The name constructor targets
 * an object found by name; the index constructor picks a special case, where index 0 targets
 * ChallengeBattleJoinView's content object. Both paths poll every half second until the target
 * appears, then set its localPosition to the offset and call Done.
 */
using System.Collections;
using UnityEngine;
using DalneLio.ViewEventSystem;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventTranslate ")]
    public class ViewEventTranslate : ViewEvent
    {
        private string _targetName;
        private Vector3 _offset;

        private int _index;
        private bool _isSpecial;

        public ViewEventTranslate(string gameObjectName, string infoText, Vector3 infoOffset)
        {
            _targetName = gameObjectName;
            _offset = infoOffset;
        }

        public ViewEventTranslate(int index, Vector3 infoOffset)
        {
            _index = index;
            // _targetName stays null on this path, so the log in Done prints empty brackets.
            _isSpecial = true;
            _offset = infoOffset;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            if (_isSpecial)
            {
                switch (_index)
                {
                    case 0:
                        GameObject targetGo = null;
                        // Waits until both the view instance and its ContentGameObject are
                        // non-null, checking again every 0.5 s.
                        while (true)
                        {
                            if (ChallengeBattleJoinView.Instance != null)
                            {
                                targetGo = ChallengeBattleJoinView.Instance.ContentGameObject;
                            }
                            if (targetGo != null)
                            {
                                break;
                            }
                            else
                            {
                                yield return new WaitForSeconds(0.5f);
                            }
                        }
                        // The offset replaces localPosition, so it is measured from the parent and
                        // is not added to the current position.
                        targetGo.transform.localPosition = _offset;
                        Done();
                        break;
                    default:
                        break;
                }
                yield break;
            }
            else
            {
                while (true)
                {
                    // GameObject.Find returns only active objects, so an inactive target keeps
                    // this loop waiting.
                    GameObject targetGo = GameObject.Find(_targetName);
                    if (targetGo != null)
                    {
                        targetGo.transform.localPosition = _offset;
                        Done();
                        break;
                    }
                    else
                    {
                        yield return new WaitForSeconds(0.5f);
                    }
                }
            }
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "[" + _targetName + "]位移事件结束");
            Next();
            Clear();
        }
    }
}
