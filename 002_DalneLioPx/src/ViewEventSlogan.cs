/*
 * Shows one line of dialogue through CombatView.BeginSlogan and waits for it. OnTalkEnd is the
 * callback, so the event completes only when the combat view reports that the talk has ended.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventSlogan ")]
    public class ViewEventSlogan : ViewEvent
    {
        CombatView _combatView;
        bool _isLeft;
        int _id;
        string _text;

        public ViewEventSlogan(bool isLeft, int roleID, string text, CombatView combatView)
        {
            _combatView = combatView;
            _isLeft = isLeft;
            _id = roleID;
            _text = text;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 开始台词 ");
            // The side flag, role id and text are passed through unchanged; the order of view
            // events stalls until OnTalkEnd is invoked.
            _combatView.BeginSlogan(_isLeft, _id, _text, OnTalkEnd);
        }

        void OnTalkEnd()
        {
            Debug.Log("TalkEnd");
            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
