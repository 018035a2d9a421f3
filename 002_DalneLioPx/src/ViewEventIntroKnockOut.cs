/*
 * Freezes game time and shows a tutorial object under GameEventCenter until the KnockOutTutEnd
 * message fires. Done then destroys the object, sets the time scale back to the combat value and
 * advances the chain.
 */
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventIntroKnockOut ")]
    public class ViewEventIntroKnockOut : ViewEvent
    {
        private GameObject _intro;

        public ViewEventIntroKnockOut()
        {
        }

        public override void Run()
        {
            Time.timeScale = 0f;

            _intro = Bishajiaocheng.CreateBishajiaocheng(Singleton<GameEventCenter>.Instance.transform);

            SingletonBase<GlobalMessage>.Instance.KnockOutTutEnd.AddListener(Done);
        }

        private void Done()
        {
            GameObject.Destroy(_intro);
            Time.timeScale = CombatView.GetCombatTimeScale();
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
