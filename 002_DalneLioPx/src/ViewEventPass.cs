/*
 * Holds the turn for one second and then completes; the side flag and index choose a character but
 * cause no visible change.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAttack ")]
    public class ViewEventPass : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int index;

        private Spine.AnimationState.StartEndDelegate dele;
        private Spine.AnimationState.EventDelegate myEvent;

        private GameObject currentRole;

        private int targetId;

        private GameObject otherRole;

        float roleConfigScale;
 
        public ViewEventPass(bool offensive, int index, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.index = index;
        }
        public override void Run()
        {
            if (offensive)
            {
                currentRole = combatView.ourTeamCharactors[index];
            }
            else
            {
                currentRole = combatView.otherTeamCharactors[index];
            }

            // DOTween's DelayedCall ignores time scale by default, so the wait is one real second
            // even if the game is slowed.
            DOVirtual.DelayedCall(1, () =>
            {
                Next();
                Clear();
            });
        }
    }
}
