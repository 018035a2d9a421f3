/*
 * Walks an attacking character up to its target before an attack. Run resolves the mover, its
 * model and the target by side, kills the mover's running tweens and chooses a destination. A
 * coroutine waits one frame, then plays a looping walk and tweens the mover there. Next and Clear
 * are called only when the tween completes.
 */
using DalneLio;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using System.Collections;

namespace DalneLio.Px
{
    class ViewEventMove : ViewEvent
    {
        private bool offensive;
        private int id;
        private int targetId;
        private CombatView combatView;

        private GameObject character;
        private GameObject othorCharacter;
        CharacterModel myHeroModel;

        public ViewEventMove(bool offensive, int id, int targetId, CombatView combatView)
        {
            this.offensive = offensive;
            this.id = id;
            this.targetId = targetId;
            this.combatView = combatView;
        }

        public override void Run()
        {
            // True moves a character from ourTeamCharactors toward the opposing list; false does
            // the reverse with enemy models.
            if (offensive)
            {
                character = combatView.ourTeamCharactors[id];
                myHeroModel = SingletonBase<CombatModel>.Instance.HeroModelsForView[id];
                othorCharacter = combatView.otherTeamCharactors[targetId];

            }
            else
            {
                character = combatView.otherTeamCharactors[id];
                myHeroModel = SingletonBase<CombatModel>.Instance.EnemyModelsForView[id];
                othorCharacter= combatView.ourTeamCharactors[targetId];

            }
            
            Debug.Log("----------------------------- Run : 运行了 ViewEventMove" + offensive+targetId+" " + id);
            // Kills tweens on the mover, such as an unfinished move, so they do not fight the new
            // tween.
            DOTween.Kill(character);


            Vector3 position;
            // A template Range of 0 means close combat and uses the target's CloseCombatPosition;
            // any other value uses FarRangeCombatPosition.
            if (myHeroModel.CharacterTemplate.Range == 0)
            {
                position = othorCharacter.GetComponent<RoleController>().CloseCombatPosition;
            }
            else
            {
                position = othorCharacter.GetComponent<RoleController>().FarRangeCombatPosition;
            }

            CoroutineUtil.StartMonoCoroutine(AnimationToMove(position));
        }
       
        private IEnumerator AnimationToMove(Vector3 targetPostition)
        {
            // Waits one frame before changing animation and starting the tween.
            yield return null;
            SkeletonAnimation tempAnima = character.GetComponent<SkeletonAnimation>();
            // One above the target's render queue, so the mover draws in front of the target when
            // they overlap.
            character.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = othorCharacter.GetComponent<SetMaterialRenderQueue>().RenderQueueValue+1;
            tempAnima.loop = true;
            tempAnima.AnimationName = "walk";

            // A 0.3-second local move; the event completes only in OnComplete.
            character.transform.DOLocalMove(targetPostition, .3f).OnComplete(() =>
            {
                Next();
                Clear();
            });
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }

}
