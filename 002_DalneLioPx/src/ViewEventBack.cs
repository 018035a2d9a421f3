/*
 * Returns a character to its starting spot. Run picks the character by side and id, loops the walk
 * animation and tweens the local position back to RoleController.OriginPosition over 0.2 s. It
 * then resets the sorting order and calls Next and Clear right away, so the chain does not wait
 * for the move. When the tween completes, the character switches to looping combat_idle unless the
 * combat has ended.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using System;
using Spine;
using EventArgs = Spine.Event;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventBack ")]
    public class ViewEventBack : ViewEvent
    {
        CombatView combatView;
        bool offensive;
        int id;
        GameObject character;
        public ViewEventBack(bool offensive, int id, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.id = id;
        }

        public override void Run()
        {
            if (offensive)
            {
                character = combatView.ourTeamCharactors[id];
            }
            else
            {
                character = combatView.otherTeamCharactors[id];
            }
            Debug.Log("----------------------------- Run : 运行了 ViewEventBack");


            //可选  回到后位只循环走 0.2s
            SkeletonAnimation tempAnima = character.GetComponent<SkeletonAnimation>();
            tempAnima.loop = true;
            tempAnima.AnimationName = "walk";


            // OnComplete fires about 0.2 s after Next has already run, so later events can start
            // while the character is still walking back.
            character.transform.DOLocalMove(character.GetComponent<RoleController>().OriginPosition, 0.2f).OnComplete( () => {

                SkeletonAnimation tempAnima2 = character.GetComponent<SkeletonAnimation>();

                Type type = typeof(SkeletonAnimation);

                // This is skipped once isCombatEnd is set, which leaves the walk loop as the
                // current animation.
                if (!combatView.isCombatEnd)
                {
                    tempAnima2.state.SetAnimation(0, "combat_idle", true);
                }
            });

            character.GetComponent<RoleController>().ResetOrderInLayer();

            Next();
            Clear();
        }

        /// <summary>
        /// Waits one frame, then loops combat_idle on the stored character.
        /// </summary>
        private IEnumerator AnimationToIdle() {
            yield return null;
            SkeletonAnimation anima = character.GetComponent<SkeletonAnimation>();
            anima.state.SetAnimation(0, "combat_idle", true);
        }
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
