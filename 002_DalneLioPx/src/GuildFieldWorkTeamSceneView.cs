/*
 * Shows the field-work team as characters in a world scene. UpdateView keeps one spawned object
 * per hero id, placed at the rolePosition entry of its team index, and reuses objects whose ids
 * stay. StartAttack sets heroes walking and waits a random 10–60 seconds, then spawns an enemy
 * that meets the heroes at attackPosition, with attack animations and smoke. When the enemy's
 * attack ends, the enemy is destroyed and StartAttack runs again, forming a loop. StopAttack
 * cancels the wait, kills tweens, removes the enemy and returns heroes to idle at their slots;
 * OnDisable calls it too.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Px
{
	public class GuildFieldWorkTeamSceneView : MonoBehaviour
	{
		[SerializeField]                        
		private Transform [] rolePosition;
		[SerializeField]                        
		private Canvas uiRoot;
		[SerializeField]               
		private Transform attackPosition;
	    public Camera sceneCamera;
        public ExploreDetailGraphicView exploreDetailGraphicView;

        /// <summary>
        /// Holds the very list last passed to UpdateView, assigned by reference.
        /// </summary>
        private List<int> preRoleIdInts = new List<int>(); 
        /// <summary>
        /// Hero id to its spawned character object; this is the shared state every animation method
        /// iterates.
        /// </summary>
        private Dictionary<int, GameObject> roleGameObjects = new Dictionary<int, GameObject>();

        /// <summary>
        /// Holds only the most recently created attack End handler; each AnimationToAttackNoCorou
        /// call overwrites it.
        /// </summary>
        private Spine.AnimationState.StartEndDelegate dele = null;

        private GameObject enemyObj;

        /// <summary>
        /// Empties the bookkeeping only; spawned objects are not destroyed here.
        /// </summary>
        public void ClearAll()
		{
			preRoleIdInts.Clear();
			roleGameObjects.Clear();
		}

        public void InitSceneView(int sceneType)
        {
            exploreDetailGraphicView.Init(sceneType);
        }

        void ExecuteAttackAnimation()
        {
            // The integer Random.Range excludes its maximum, so the index runs from 0 to count
            // minus 1. It is used directly as a character id for the prefab name and template.
            int index = UnityEngine.Random.Range(0, SingletonBase<HeroManagerModel>.Instance.GetHeroIdListAllWithNotHide().Count);
            GameObject enemy = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + index);

            if (enemyObj)
            {
                DOTween.Kill(enemyObj);
                Destroy(enemyObj);
            }
            enemyObj = Instantiate(enemy);
            enemyObj.transform.SetParent(rolePosition[0].parent, false);
            enemyObj.GetComponent<Renderer>().sortingOrder = uiRoot.sortingOrder;

            SetMaterialRenderQueue setMaterialRenderQueue = enemyObj.AddComponent<SetMaterialRenderQueue>();
			setMaterialRenderQueue.IsRunUpdate = true;
			setMaterialRenderQueue.RenderQueueValue = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue[0]; 
			setMaterialRenderQueue.IsShared = false;
            
            // The enemy stands at the last slot, scaled by its template and mirrored on x. Slot
            // scale (1,1,1) with template scale 0.8 gives (-0.8, 0.8, 0.8).
            enemyObj.transform.localPosition = rolePosition[rolePosition.Length - 1].localPosition;
			enemyObj.transform.localScale = rolePosition[rolePosition.Length - 1].localScale * SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(index).Scale;
			enemyObj.transform.localScale = new Vector3( -1 * enemyObj.transform.localScale.x, enemyObj.transform.localScale.y, enemyObj.transform.localScale.z);
			foreach (var item in roleGameObjects)
			{
                // Heroes and enemy all tween to the same x over 1.5 seconds, meeting at
                // attackPosition.
                item.Value.transform.DOLocalMoveX(attackPosition.localPosition.x, 1.5f, false);
			}
			// On arrival, heroes attack and smoke spawns on the enemy. The enemy's own attack
			// carries the callback that cleans up and restarts the wait.
			enemyObj.transform.DOLocalMoveX(attackPosition.localPosition.x, 1.5f, false).OnComplete(() => {
                HeroAnimatinToAttack();
                GameObject fxObj = SpaneFX(enemyObj.transform);
                AnimationToAttackNoCorou(enemyObj, () => {
                    DOTween.Kill(enemyObj);
					Destroy(enemyObj);
                    Destroy(fxObj);
                    StartAttack();
                });
			});


        }


        GameObject SpaneFX(Transform position)
        {
            GameObject fxItem = Resources.Load<GameObject>("FX_Smoke2");
            // Smoke is parented under the exploration view's enemy root but placed at the target's
            // world position.
            Transform spaneTransform = exploreDetailGraphicView.EnemyRootT;
            var fxObj = Utils.AddChild(spaneTransform.gameObject, fxItem);
            fxObj.transform.position = position.position;
            return fxObj;
        }

        /// <summary>
        /// The pending random wait before the next encounter, kept so StopAttack can cancel it.
        /// </summary>
        IEnumerator coroutine;
        public void StartAttack()
        {
            // Restarting goes through StopAttack first, which also resets heroes to idle before
            // walk is set.
            if (coroutine != null)
            {
                StopAttack();
            }
            HeroAnimatinToWalk();
            coroutine = StartAttackCoroutine();
            StartCoroutine(coroutine);
        }
        public void StopAttack()
        {
            if (coroutine != null)
            {
                StopCoroutine(coroutine);
            }
          
            if (enemyObj)
            {
                DOTween.Kill(enemyObj.transform);
                Destroy(enemyObj);
            }
            foreach (var item in roleGameObjects)
            {
                DOTween.Kill(item.Value.transform);
            }
            RoleToReSet();
        }
        IEnumerator StartAttackCoroutine()
        {
            // The float overload gives any delay between 10 and 60 seconds.
            yield return new WaitForSeconds(UnityEngine.Random.Range(10f, 60f));
            ExecuteAttackAnimation();
        }

        void OnDisable()
        {
            StopAttack();
        }

        public void UpdateView(List<int> teamIds)
        {
			// Keys are copied to a list so entries can be removed during the loop.
			List<int> removeIds = roleGameObjects.Keys.ToList<int>();
			foreach (var id in removeIds)
			{
				if (!teamIds.Contains(id))
				{
                    DOTween.Kill(roleGameObjects[id]);
					Destroy(roleGameObjects[id]);
					roleGameObjects.Remove(id);
				}
			}

            Dictionary<int, GameObject>.KeyCollection ints = roleGameObjects.Keys;
			// Team index i picks rolePosition[i], so teamIds may not hold more entries than
			// rolePosition. Kept ids only move to their new slot.
			for (int i = 0; i < teamIds.Count; i++)
			{
				if (!ints.Contains(teamIds[i]))
				{
					GameObject item = Resources.Load<GameObject>(string.Format("{0}char_{1}", Const.CharacterPrefab, teamIds[i]));
					GameObject instanceItem = (GameObject)Instantiate(item);

					// The render-queue component is added through a coroutine rather than
					// immediately.
					CoroutineUtil.StartMonoCoroutine(instanceItem.CoAddRenderQueueComponent( SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue[0]));

					// Sorting order matches the UI canvas so characters draw in its layer.
					instanceItem.GetComponent<Renderer>().sortingOrder = uiRoot.sortingOrder;

					instanceItem.transform.SetParent(rolePosition[i].parent, false);
					instanceItem.transform.localPosition = rolePosition[i].localPosition;
                    instanceItem.transform.localScale = rolePosition[i].localScale * SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(teamIds[i]).Scale;
					roleGameObjects.Add(teamIds[i], instanceItem);
				}
				else
				{
					roleGameObjects[teamIds[i]].transform.localPosition = rolePosition[i].localPosition;
				}
			}
			preRoleIdInts = teamIds;
        }

        public void HeroAnimatinToIdle()
        {
            foreach (var item in roleGameObjects)
            {
                if (item.Value)
                {
                    var anima = item.Value.GetComponent<SkeletonAnimation>(); 
                    anima.Reset();
                    anima.state.SetAnimation(0, "idle", true);
                }
            }
        }

        public void HeroAnimatinToWalk()
        {
            foreach (var item in roleGameObjects)
            {
                if (item.Value)
                {
                    var anima = item.Value.GetComponent<SkeletonAnimation>();
                    anima.Reset();
                    anima.state.SetAnimation(0, "walk", true);
                }
            }
        }

        void HeroAnimatinToAttack()
        {
            foreach (var item in roleGameObjects)
            {
                AnimationToAttackNoCorou(item.Value);
            }
        }

        void AnimationToAttackNoCorou(GameObject hero, UnityAction callBackAction = null)
        {
            SkeletonAnimation anima = hero.GetComponent<SkeletonAnimation>();
            anima.Reset();
            anima.state.SetAnimation(0, "attack", false);
            // Attack plays once, then walk is queued to loop after a 0.5 second delay.
            anima.state.AddAnimation(0, "walk", true, 0.5f);
                        
            // Fires on any track end but acts only when the ending animation is "attack" and a
            // callback was given. Only then does it run the callback and unsubscribe whatever dele
            // holds.
            dele = delegate(Spine.AnimationState state, int trackIndex)
            {
                if (state.GetCurrent(trackIndex).animation.name.Equals("attack"))
                {
                    if (callBackAction != null)
                    {
                        callBackAction();
                        anima.state.End -= dele;
                    }
                }
            };
            anima.state.End+= dele;
        }

        void RoleToReSet()
        {
            // Keys are taken in the dictionary's enumeration order; the i-th key snaps to
            // rolePosition[i] and goes idle.
            List<int> removeIds = roleGameObjects.Keys.ToList<int>();
            for (int i = 0; i < removeIds.Count; i++)
			{
				roleGameObjects[removeIds[i]].transform.localPosition = rolePosition[i].localPosition;
                var anima = roleGameObjects[removeIds[i]].GetComponent<SkeletonAnimation>();
                anima.Reset();
                anima.state.SetAnimation(0, "idle", true);
			}
        }
        void RoleToReSetPos()
        {
			List<int> removeIds = roleGameObjects.Keys.ToList<int>();
			for (int i = 0; i < removeIds.Count; i++)
			{
                // Same as RoleToReSet, but heroes glide back over 0.5 seconds instead of snapping.
                roleGameObjects[removeIds[i]].transform.DOLocalMove(rolePosition[i].localPosition, 0.5f, false);
				var anima = roleGameObjects[removeIds[i]].GetComponent<SkeletonAnimation>();
				anima.Reset();
				anima.state.SetAnimation(0, "idle", true);
			}
        }

	}
}
