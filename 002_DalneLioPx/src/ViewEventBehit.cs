/*
 * Plays the hit reaction on one character and, in the plain case, holds the event chain until the
 * reaction ends. Run calls BehitHandle(false). BehitHandle selects the role from our team when
 * offensive and from the other team otherwise. It can shake the camera, then plays the behit clip
 * and subscribes a one-shot End handler. That handler schedules a return to looping combat_idle
 * and calls Next and Clear only when isKnock is false.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Spine;
using EventArgs = Spine.Event;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventBehit ")]
    public class ViewEventBehit : ViewEvent
    {
        CombatView combatView;
        bool offensive;
        int id;
        Spine.AnimationState.StartEndDelegate dele;

        GameObject currentRole;

        public ViewEventBehit(bool offensive, int id, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.id = id;
        }

        public override void Run()
        {
           
            // Run always takes the non-knock path, so this event advances the chain once the behit
            // clip ends.
            BehitHandle(false);
        }
       

        public void BehitHandle(bool isKnock)
        {
            if (offensive)
            {
                currentRole = combatView.ourTeamCharactors[id];
            }
            else
            {
                currentRole = combatView.otherTeamCharactors[id];
            }
            // Knock hits shake the camera with strength 30. With isKnock true, this method never
            // calls Next or Clear itself.
            if (isKnock) {
                Singleton<CombatView>.Instance.ShakeCamera(30);
            }

                Debug.Log("----------------------------- Run : 运行了 ViewEventBehit");
            SkeletonAnimation tempAnima = currentRole.GetComponent<SkeletonAnimation>();
                tempAnima.state.SetAnimation(0, "behit", false);
                dele = (state, trackIndex) =>
                {
                    // Unsubscribing first keeps the handler from firing again for later clips on
                    // the same state.
                    tempAnima.state.End -= dele;
                    CoroutineUtil.StartMonoCoroutine(AnimationToIdle());

                    if (!isKnock) {
                        Next();
                        Clear();
                    }
                    
                };
                tempAnima.state.End += dele;
           
        }
        private System.Collections.IEnumerator AnimationToIdle()
        {
            // Waits one frame, so idle is set after the End callback has returned rather than
            // inside it.
            yield return null;
            SkeletonAnimation anima = currentRole.GetComponent<SkeletonAnimation>();
            anima.state.SetAnimation(0, "combat_idle", true);
            Debug.Log("切换到了 Idle状态");
        }

        public override string ToString()
        {
            return base.ToString();
        }

    }
}
