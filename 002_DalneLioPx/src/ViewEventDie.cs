/*
 * Plays one character's death and removes it from the scene. Run picks the character by side and
 * index, then AnimationToDeath clears its Spine tracks and plays "death" once. The event completes
 * only when that entry's End callback fires. Meanwhile a Spine event listener plays a fall sound
 * and shakes the camera when the animation reaches its "sound_fall" key. End then finishes the
 * event, kills the character's tweens and destroys the object after half a second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;
using DG.Tweening;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventDie ")]
    public class ViewEventDie : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        /// <summary>
        /// Kept as a field so the lambda can unsubscribe itself from state.End by reference.
        /// </summary>
        private Spine.AnimationState.StartEndDelegate dele;
        private Spine.AnimationState.EventDelegate _eventDele;
        private int _index;

        private GameObject _charObj;
        
        public ViewEventDie(bool offensive,int index, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            _index = index;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventDie");
            // Unlike the other events, Run does not finish here; completion comes from the End
            // callback set up in AnimationToDeath.
            if (offensive)
            {
               AnimationToDeath(combatView.ourTeamCharactors[_index]);
            }
            else
            {
                AnimationToDeath(combatView.otherTeamCharactors[_index]);
            }
        }

        void AnimationToDeath(GameObject obj)
        {
            _charObj = obj;

            Debug.LogError("----------------- Run : 运行了 ViewEventDie"+_charObj.name);
            SkeletonAnimation tempAnima = obj.GetComponent<SkeletonAnimation>();

            // Called before the reset, so coroutines started through CoroutineUtil are stopped
            // before the death animation takes over the skeleton.
            CoroutineUtil.StopMonoCoroutineAll();

            // Reset and ClearTracks drop whatever was playing, so "death" starts on an empty track
            // 0 and not mid-walk or mid-hit.
            tempAnima.Reset();
            tempAnima.state.ClearTracks();
            tempAnima.state.SetAnimation(0, "death", false);

            // On the End of the death entry the event finishes first and then removes its own
            // handler, so later End events on this skeleton do not call End again.
            dele =
                delegate (Spine.AnimationState state2, int trackIndex2)
                {
                    End();
                    Debug.Log("角色 死了！");
                    tempAnima.state.End -= dele;
                };
            tempAnima.state.End += dele;

            _eventDele = delegate (Spine.AnimationState state2, int trackIndex2, Spine.Event e)
            {
                FallHandle(state2, trackIndex2, e);
            };
            tempAnima.state.Event += _eventDele;
        }

        /// <summary>
        /// 处理自己倒地音效
        /// </summary>
        private void FallHandle(Spine.AnimationState state2, int trackIndex2, Spine.Event e)
        {
            // Other Spine events from the death animation are ignored here.
            if (e.Data.name.Equals("sound_fall"))
            {
                AudioSource source;

                // One AudioSource per event name is added to the combat view object on first use
                // and cached in CombatAudioSources, so later deaths reuse it and do not add
                // components.
                if (!this.combatView.CombatAudioSources.ContainsKey(e.Data.name))
                {
                    source = this.combatView.gameObject.AddComponent<AudioSource>();
                    source.playOnAwake = false;
                    this.combatView.CombatAudioSources.Add(e.Data.name, source);
                }
                AudioClip combatFXSoundClip = Resources.Load<AudioClip>(string.Format("{0}{1}", "Sound/", "fall"));

                AudioSource targetAudioResouce = this.combatView.CombatAudioSources[e.Data.name];
                // The pitch is set on the shared cached source on every play.
                targetAudioResouce.pitch = 0.35f;

                Singleton<MusicMnager>.Instance.PlaySound(targetAudioResouce, combatFXSoundClip);

                // Uses the CombatView singleton instance, not the combatView field.
                Singleton<CombatView>.Instance.ShakeCamera(20);
            }
        }

        private void End()
        {
            this.Next();
            this.Clear();
            // Tweens on the object and its HP tween are killed before the delayed Destroy, so none
            // keep running on a destroyed object.
            DOTween.Kill(_charObj);
            _charObj.GetComponent<RoleController>()._hpTween.Kill();
            GameObject.Destroy(_charObj, 0.5f);
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
