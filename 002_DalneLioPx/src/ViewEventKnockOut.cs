/*
 * Plays a full knockout skill. The attacker walks in front of its target, plays its "skills"
 * animation, and deals its damage in pieces on each hit key before walking back. Run resolves the
 * attacker and targets, puts a marker prefab on each target, and splits each target's damage over
 * the skill's hit events. AnimationToMove then tweens the attacker into place and calls
 * ActionHandle. ActionHandle attaches one Spine Event handler that applies damage, hit reactions,
 * sounds and effects. It also attaches an End handler that calls AnimationToMoveBack, which
 * finishes the event. Damage pieces are tracked through randomDamageValuesCombatView and
 * currentBehitEventKeyIndex, both shared between Run and the event handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventKnockOut ")]
    public class ViewEventKnockOut : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int id;
        private int eventNums;
        private int[] targetId;
        private DamageData[] damageValueCombatView;
        /// <summary>
        /// Selects how GetTargetPos places the attacker: next to the first target, or at the centre
        /// of the opposing line.
        /// </summary>
        private KnockoutTargetType targetType;

        private Spine.AnimationState.StartEndDelegate dele;
        /// <summary>
        /// Reassigned on every BehitHandle call; each handler removes whatever delegate this field
        /// holds when it runs.
        /// </summary>
        private Spine.AnimationState.StartEndDelegate behitDele;

        private Spine.AnimationState.EventDelegate myEvent;

        /// <summary>
        /// Counts the partial hit events seen so far and indexes each target's damage-piece list;
        /// it is reset to 0 in Run.
        /// </summary>
        private int currentBehitEventKeyIndex;

        private GameObject othorCharacter;
        private GameObject knockOutRole;

        private float roleConfigScale;

        /// <summary>
        /// One list per Damages entry, built in Run from GetAttackKeyDamageList with the damage
        /// value and eventNums; entry i belongs to targetId[i].
        /// </summary>
        List<List<int>> randomDamageValuesCombatView = new List<List<int>>();
        List<GameObject> character = new List<GameObject>();
        public ViewEventKnockOut(bool offensive, int id, KnockoutViewEventData data, CombatView combat)
        {
            this.combatView = combat;
            this.offensive = offensive;
            this.id = id;
            targetId = data.Targets;
            damageValueCombatView = data.Damages;
            targetType = data.TargetType;

            // A length mismatch is only logged and construction continues; the hit loop skips
            // targets that have no damage list.
            if (targetId.Length != damageValueCombatView.Length)
            {
                Debug.LogError("Model Error: 数据有问题");
            }
        }

        public override void Run()
        {
            // The marker prefab is instantiated once per target and is not destroyed by this
            // event.
            GameObject comTargetPrefab = Resources.Load<GameObject>("FX_TargetRole");
            if (offensive)
            {
                character.Add(combatView.ourTeamCharactors[id]);
                // Only the first target decides the attacker's destination, the effect anchor and
                // the effect scale.
                othorCharacter = combatView.otherTeamCharactors[targetId[0]];
                roleConfigScale = SingletonBase<CombatModel>.Instance.EnemyModelsForView[targetId[0]].CharacterTemplate.Scale;
                knockOutRole = this.combatView.ourTeamCharactors[id];
                for (int i = 0; i < targetId.Length; i++)
                {
                    GameObject t_other = combatView.otherTeamCharactors[targetId[i]];
                    GameObject t_comTargetInsObj = UnityEngine.Object.Instantiate(comTargetPrefab, t_other.transform.position, Quaternion.identity) as GameObject;
                    // Parented under the UI root without keeping world position, then moved in
                    // world space to 0.15 units above the target.
                    t_comTargetInsObj.transform.SetParent(combatView.uiViewComponent.transform, false);
                    t_comTargetInsObj.transform.position = t_other.transform.position + new Vector3(0, 0.15f, 0);
                }
            }
            else
            {
                for (int i = 0; i < targetId.Length; i++)
                {
                    character.Add(combatView.ourTeamCharactors[targetId[i]]);
                    GameObject t_other = this.combatView.ourTeamCharactors[targetId[i]];
                    GameObject t_comTargetInsObj = UnityEngine.Object.Instantiate(comTargetPrefab, t_other.transform.position, Quaternion.identity) as GameObject;
                    t_comTargetInsObj.transform.SetParent(this.combatView.uiViewComponent.transform, false);
                    t_comTargetInsObj.transform.position = t_other.transform.position + new Vector3(0, 0.15f, 0);
                }

                // On the opposing side the attacker is an enemy, so targets and their scale come
                // from our team and HeroModelsForView.
                othorCharacter = combatView.ourTeamCharactors[targetId[0]];
                roleConfigScale = SingletonBase<CombatModel>.Instance.HeroModelsForView[targetId[0]].CharacterTemplate.Scale;

                knockOutRole = combatView.otherTeamCharactors[id];
            }
            Debug.Log("----------------------------- Run : 运行了 ViewEventKnockOut");

            // Raises the attacker's render queue so it draws above the other characters during the
            // skill; AnimationToMoveBack calls ResetOrderInLayer on the way back.
            knockOutRole.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = LayersSortingLayersManager.knockOutRoleTopRenderQueue;


            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation>();

            // Hit events are read from the "skills" animation before it plays, so the damage can
            // be split ahead of time.
            Spine.Event[] currentAttackEvents = AnimationUtility.CountEvents(tempAnima, "skills");

            // One counted event is left out of the split; a count of zero is raised to one, so the
            // split always gets at least one piece.
            eventNums = AnimationUtility.CountEventNum(currentAttackEvents) - 1;



            if (eventNums == 0)
            {
                eventNums = 1;
            }

            Vector3 t_targetPosition = GetTargetPos();


            currentBehitEventKeyIndex = 0;
            // Builds one damage-piece list per Damages entry, not per targetId entry.
            for (int i = 0; i < damageValueCombatView.Length; i++)
            {
                randomDamageValuesCombatView.Add(ViewEventAttack.GetAttackKeyDamageList(damageValueCombatView[i].Value, eventNums));
            }

            // The skill does not start until the walk tween completes.
            AnimationToMove(t_targetPosition, ()=> { ActionHandle(tempAnima); });
        }

        private Vector3 GetTargetPos()
        {
            RoleController character = othorCharacter.GetComponent<RoleController>();
            Vector3 targetPosition = Vector3.one;
            // Without a match in the switch, targetPosition stays at Vector3.one.
            switch (targetType)
            {
                case KnockoutTargetType.Single:
                case KnockoutTargetType.Horizontal:
                    // Offsets 460 units along x, scaled by the target's MyCamp value. For example,
                    // if MyCamp casts to 1 and the target's local x is 200, the attacker stops at
                    // x 660 with the same y and z.
                    targetPosition = character.transform.localPosition + new Vector3(460, 0, 0) * (float)character.MyCamp;

                    break;

                case KnockoutTargetType.Vertical:
                case KnockoutTargetType.All:

                    // Vertical and All place the attacker by the centre of the opposing line
                    // rather than by one target, with the same 460-unit camp offset.
                    SpinesLayerManager spineLayerMgr = Singleton<SpinesLayerManager>.Instance;
                    if (offensive)
                    {                    
                        targetPosition = spineLayerMgr.GetOtherCenterPos() + new Vector3(460, 0, 0) * (float)character.MyCamp;
                    }
                    else
                    {
                        targetPosition = spineLayerMgr.GetOurCenterPos() + new Vector3(460, 0, 0) * (float)character.MyCamp;

                    }
                    break;

                // Debug.Break pauses the editor so an unhandled target type is noticed.
                default:
                    Debug.Log("未处理的类型");
                    Debug.Break();
                    break;
            }

            return targetPosition;
        }

        void AnimationToMoveBack()
        {

            Vector3 t_targetPosition;
            if (offensive)
            {
                // Returns the attacker to its default slot for its side and index.
                t_targetPosition = Singleton<SpinesLayerManager>.Instance.characterDefaultPos[id];

            }
            else
            {
                t_targetPosition = Singleton<SpinesLayerManager>.Instance.othorCharacterDefaultPos[id];

            }
            knockOutRole.GetComponent<RoleController>().ResetOrderInLayer();
            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation>();
            // Next and Clear run only after the return tween, so the next view event starts with
            // the attacker back in place.
            knockOutRole.transform.DOLocalMove(t_targetPosition, .2f).OnComplete(() =>
            {
                CoroutineUtil.StartMonoCoroutine(AnimationToIdle());

                Debug.Log("----------------------------- Run : 运行了 ViewEventKnockOut+1");
                this.Next();
                this.Clear();
            });
        }

        void ActionHandle(SkeletonAnimation tempAnima)
        {
            Debug.Log("----------------------------- 真正执行必杀动作");
            // Track 0 with loop false, so the End handler below fires once this entry ends.
            tempAnima.state.SetAnimation(0, "skills", false);

            // The End handler unsubscribes itself before moving back, so AnimationToMoveBack runs
            // once per skill.
            dele =
               delegate (Spine.AnimationState state, int trackIndex)
               {
                   tempAnima.state.End -= dele;
                   AnimationToMoveBack();
               };
            tempAnima.state.End += dele;

            BossKnockOutSection(offensive);


            myEvent = delegate (Spine.AnimationState state2, int trackIndex2, Spine.Event e)
            {
                // Damage logic runs only while track 0 is playing "skills"; effect spawning below
                // runs for any animation.
                if (state2.GetCurrent(trackIndex2).animation.name.Equals("skills"))
                {
                    // The exact name "hit" is the final key: it applies the full damage only for
                    // targets whose first piece is zero, then removes this whole handler. Spine
                    // events that come after it get no damage and no effects.
                    if (e.Data.name.Equals("hit"))
                    {
                        int totalDamage = 0;
                        for (int i = 0; i < damageValueCombatView.Length; i++)
                        {
                            totalDamage += damageValueCombatView[i].Value;

                            // A zero first piece marks a target that took nothing from the partial
                            // keys, so its whole Value is shown and subtracted here in one step.
                            if (randomDamageValuesCombatView[i][0] == 0)
                            {
                                if (damageValueCombatView[i].IsCri)
                                {
                                    ViewEventCriDamage.CriBloodHandle(!offensive, targetId[i], damageValueCombatView[i].Value, combatView, false);

                                }
                                else
                                {
                                    // Normal hits pass isKnockOut true; the critical path uses
                                    // CriBloodHandle, which does not take that flag.
                                    ViewEventDamage.KnockDamageBloodHandle(!offensive, targetId[i], damageValueCombatView[i].Value, combatView, true);

                                }

                                ViewEventDamage.KnockDamageRefreshHPHandle(!offensive, targetId[i], damageValueCombatView[i].Value, combatView);

                            }
                            // The knockout damage counter and hint count only advance when our
                            // side attacks.
                            if (offensive && randomDamageValuesCombatView[i][0] == 0)
                            {

                                this.combatView.uiViewComponent.KnockOutEffectsCom.UpdateTotalDamage(damageValueCombatView[i].Value);
                                this.combatView.uiViewComponent.KnockOutEffectsCom.UpdateHints(1);
                            }
                        }


                        // After this, none of the branches in this handler run again for the rest
                        // of the skill.
                        tempAnima.state.Event -= myEvent;
                    }
                    else if (e.Data.name.Contains("hit"))
                    {
                        // Any other event whose name contains "hit" is one partial key: each
                        // target plays a hit reaction and takes piece number
                        // currentBehitEventKeyIndex.
                        for (int i = 0; i < targetId.Length; i++)
                        {
                            // Skips targets with no damage list, which can happen when the
                            // constructor logged a length mismatch.
                            if (i >= randomDamageValuesCombatView.Count)
                            {
                                continue;
                            }

                            // The flag is inverted because BehitHandle takes the damaged side: an
                            // attacking hero hits the opposing list.
                            this.BehitHandle(!this.offensive, targetId[i]);
                            int currentDamage = randomDamageValuesCombatView[i][currentBehitEventKeyIndex];
                            // Zero pieces still play the reaction and hit sound but change no HP
                            // and no counter.
                            if (currentDamage != 0)
                            {
                                if (damageValueCombatView[i].IsCri)
                                {
                                    ViewEventCriDamage.CriBloodHandle(!this.offensive, targetId[i], currentDamage, this.combatView, false);

                                }
                                else
                                {
                                    ViewEventDamage.KnockDamageBloodHandle(!this.offensive, targetId[i], currentDamage, this.combatView, true);
                                }
                                ViewEventDamage.KnockDamageRefreshHPHandle(!this.offensive, targetId[i], currentDamage, this.combatView);
                            }
                            if (this.offensive && currentDamage != 0)
                            {
                                this.combatView.uiViewComponent.KnockOutEffectsCom.UpdateTotalDamage(currentDamage);
                                this.combatView.uiViewComponent.KnockOutEffectsCom.UpdateHints(1);
                            }

                            RoleController target = offensive ? combatView.otherTeamCharactors[targetId[i]].GetComponent<RoleController>() : combatView.ourTeamCharactors[targetId[i]].GetComponent<RoleController>();
                            // The hit sound gets the attacker's model, looked up by the attacker's
                            // index on its own side.
                            target.GetComponent<RoleEventSoundHandle>().HitSoundHandle(offensive ? SingletonBase<CombatModel>.Instance.HeroModelsForView[id] : SingletonBase<CombatModel>.Instance.EnemyModelsForView[id]);

                        }

                        // Advances once per partial key, after every target has taken that key's
                        // piece.
                        currentBehitEventKeyIndex++;
                    }
                }

                // Any event name with a registered effect spawns it at the first target, scaled by
                // that target's template scale.
                if (combatView.CombatEventFxs.ContainsKey(e.Data.name))
                {
                    RoleEventFXHandle.GenerialFX(othorCharacter.transform, e.Data.name, combatView.fxPrefabDic[e.Data.name], roleConfigScale);
                }


            };
            tempAnima.state.Event += myEvent;
        }


        /// <summary>
        /// Plays a hit reaction on one character; the flag names the damaged side, true meaning
        /// ourTeamCharactors.
        /// </summary>
        public void BehitHandle(bool offensive, int id)
        {

            GameObject currentRole;
            if (offensive)
            {
                currentRole = combatView.ourTeamCharactors[id];
            }
            else
            {
                currentRole = combatView.otherTeamCharactors[id];

            }

            SkeletonAnimation tempAnima = currentRole.GetComponent<SkeletonAnimation>();
            // Reset drops the current animation so the reaction starts at once, even during an
            // earlier reaction.
            tempAnima.Reset();
            currentRole.GetComponent<RoleEventSoundHandle>().Start();

            // Random.Range with int arguments excludes the upper bound, so this always plays
            // "behit2".
            tempAnima.state.SetAnimation(0, "behit" + UnityEngine.Random.Range(2, 3), false);
            // Queues a looping "combat_idle" on the same track, starting 0.3 seconds into the
            // reaction.
            tempAnima.state.AddAnimation(0, "combat_idle", true, 0.3f);

            Debug.Log("被攻击者进入 behit + ");

            behitDele =
                delegate (Spine.AnimationState state, int trackIndex)
                {
                    tempAnima.state.End -= behitDele;
                    Debug.Log("被攻击者进入 behit End 事件");

                };

            tempAnima.state.End += behitDele;
        }
        
        void AnimationToMove(Vector3 targetPostition, UnityEngine.Events.UnityAction callAction)
        {
            SkeletonAnimation tempAnima = knockOutRole.GetComponent<SkeletonAnimation>();
            // The walk loops until ActionHandle replaces it with "skills".
            tempAnima.state.SetAnimation(0, "walk", true);

            // The 0.2-second tween moves in local space, matching GetTargetPos, which builds the
            // target from localPosition.
            knockOutRole.transform.DOLocalMove(targetPostition, .2f).OnComplete(() =>
            {
                callAction();
            });
        }

        void BossKnockOutSection(bool offensive)
        {
            if (!offensive)
            {
                if (!SingletonBase<BattleModel>.Instance.IsPve)
                {
                    return;
                }


            }

        }

        IEnumerator AnimationToIdle()
        {
            // Started as a coroutine from the return tween; it sets the looping idle and ends
            // after one frame.
            SkeletonAnimation anima = this.knockOutRole.GetComponent<SkeletonAnimation>();

            this.knockOutRole.GetComponent<RoleEventSoundHandle>().Start();

            anima.state.SetAnimation(0, "combat_idle", true);
            yield return null;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
