/*
 * Plays one attack between two characters and spreads its damage over the hit keys of the
 * attacker's Spine "attack" animation. Run resolves the attacker, the target and the target's
 * configured scale by side. It counts the attack events to size the damage split, raises the
 * attacker's render queue and calls ActionHandle. ActionHandle starts the clip and hooks two Spine
 * callbacks. The Event handler, on each hit key, plays the target's behit reaction and shows that
 * key's share of damage and HP loss. The End handler returns the attacker to idle and only then
 * calls Next and Clear. GetAttackKeyDamageList builds the split.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using Spine;
using EventArgs = Spine.Event;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAttack ")]
    public class ViewEventAttack : ViewEvent
    {
        CombatView combatView;
        bool offensive;
        int id;
        int eventNums;
        int targetId;
        DamageData _damageData;
        /// <summary>
        /// The delegates are held in fields so that each lambda can remove itself from the Spine
        /// state using the same reference it was added with.
        /// </summary>
        Spine.AnimationState.StartEndDelegate attckDele;
        //被攻击者事件delegate
        Spine.AnimationState.StartEndDelegate behitDele;
        //攻击者事件delegate
        Spine.AnimationState.EventDelegate myEvent;

        /// <summary>
        /// One damage share per hit key, built in Run. currentBehitEventKeyIndex walks through it
        /// in order.
        /// </summary>
        List<int> randomDamageValuesCombatView = new List<int>();

        List<GameObject> character = new List<GameObject>();

        /// <summary>
        /// The index of the next share to show. It is reset in Run and advanced after each hit key.
        /// </summary>
        int currentBehitEventKeyIndex;

        GameObject othorCharacter;

        GameObject AttackRole;

        /// <summary>
        /// The scale from the target's character template, passed on to size the effects spawned on
        /// the target.
        /// </summary>
        float roleConfigScale;
        public ViewEventAttack(bool offensive, int id , int targetId, DamageData damageData, CombatView combat)
        {
            combatView = combat;
            this.offensive = offensive;
            this.id = id;
            this.targetId = targetId;
            _damageData = damageData;
        }

        public override void Run()
        {
                // In the offensive case the attacker is our-team slot id, the target is other-team
                // slot targetId, and the scale comes from the enemy models. Otherwise the attacker
                // is other-team slot id, the target is our-team slot targetId, and the scale comes
                // from the hero models.
                if (offensive)
                {
                    character.Add(combatView.ourTeamCharactors[id]);
                    othorCharacter = combatView.otherTeamCharactors[targetId];
                    roleConfigScale = SingletonBase<CombatModel>.Instance.EnemyModelsForView[targetId].CharacterTemplate.Scale;
                    AttackRole = combatView.ourTeamCharactors[id];
                }
                else
                {
                    character.Add(combatView.ourTeamCharactors[targetId]);
                    othorCharacter = combatView.ourTeamCharactors[targetId];
                    roleConfigScale = SingletonBase<CombatModel>.Instance.HeroModelsForView[targetId].CharacterTemplate.Scale;
                AttackRole = combatView.otherTeamCharactors[id];
                }

                Debug.Log("----------------------------- Run : 运行了 ViewEventAttack");

                SkeletonAnimation tempAnima = AttackRole.GetComponent<SkeletonAnimation>();
                Spine.Event[] events = AnimationUtility.CountEvents(tempAnima, "attack");
                // The number of keys is the total event count minus one. For example, 4 events
                // give 3 keys. A result of exactly 0 is raised to 1 so the split has a slot.
                eventNums = AnimationUtility.CountEventNum(events) - 1;
                if (eventNums == 0) {
                    eventNums = 1;
                }

                int[] list = SingletonBase<LayersSortingLayersManager>.Instance.charDefaultRenderQueue;
                // Places the attacker two steps past the first default character render queue for
                // the duration of the attack.
                AttackRole.GetComponent<SetMaterialRenderQueue>().RenderQueueValue = list[0] + 2;

                currentBehitEventKeyIndex = 0;
                // The index is reset before the split is built, so the first hit key reads share
                // 0.
                randomDamageValuesCombatView = GetAttackKeyDamageList(_damageData.Value,eventNums);

                ActionHandle(tempAnima);
               
            
        }

        private void ActionHandle(SkeletonAnimation tempAnima)
        {
            ///攻击动画处理
            tempAnima.state.SetAnimation(0, "attack", false);
            //攻击方事件
            attckDele = (state, trackIndex) =>
                {
                    // The handler unsubscribes first so it runs only once, even though later clips
                    // end on the same animation state.
                    tempAnima.state.End -= attckDele;
                    // The idle coroutine is started on the attacker's own component, so it runs on
                    // that object.
                    tempAnima.StartCoroutine(AnimationToIdle(AttackRole));
                    Debug.Log("----------------------------- Run : 运行了 ViewEventAttack  End");
                    // The chain advances only when the attack clip ends, not on any of its hit
                    // keys.
                    Next();
                    Clear();
                };
            tempAnima.state.End += attckDele;
            myEvent = (state2, trackIndex2, e) =>
            {

                // Only events from the attack clip reach the damage logic. Events from other clips
                // still reach the effect lookup below.
                if (state2.GetCurrent(trackIndex2).animation.name.Equals("attack"))
                {

                    // An event named exactly "hit" shows the whole damage at once, but only when
                    // the first share is 0. That is the case when the total damage is 0, which
                    // gives all-zero shares.
                    if (e.Data.name.Equals("hit"))
                    {
                        var totalDamage = 0;
                        totalDamage += _damageData.Value;
                        if (randomDamageValuesCombatView[0] == 0)
                        {
                            // 暴击 处理
                            if (_damageData.IsCri)
                            {
                                ViewEventCriDamage.CriBloodHandle(!offensive, targetId, _damageData.Value, combatView, false);
                            }
                            else
                            {
                                ViewEventDamage.KnockDamageBloodHandle(!offensive, targetId, _damageData.Value, combatView, true);
                            }
                            ViewEventDamage.KnockDamageRefreshHPHandle(!offensive, targetId, _damageData.Value, combatView);
                        }

                        // Removing the handler here stops every later event of this attack from
                        // being handled, including effect spawning.
                        tempAnima.state.Event -= myEvent;
                    }
                    // 攻击者 动画 hit事件
                    else if (e.Data.name.Contains("hit"))
                    {
                        BehitHitEventHandle();
                        // This expects no more hit-like keys than the shares built in Run.
                        int damage = randomDamageValuesCombatView[currentBehitEventKeyIndex];
                        // When the damage is smaller than the key count, the surplus keys have
                        // share 0. Those keys still play the reaction and the sound but show no
                        // number.
                        if (damage != 0)
                        {
                            if (_damageData.IsCri)
                            {
                                ViewEventCriDamage.CriBloodHandle(!offensive, targetId, damage, combatView, false);
                            }
                            else
                            {
                                ViewEventDamage.KnockDamageBloodHandle(!offensive, targetId, damage, combatView, true);
                            }
                            ViewEventDamage.KnockDamageRefreshHPHandle(!offensive, targetId, damage, combatView);
                        }
                        // When offensive is false the attacker is an enemy, so the enemy model for
                        // id is passed. Otherwise the hero model for id is passed.
                        othorCharacter.GetComponent<RoleEventSoundHandle>().HitSoundHandle(!offensive ? SingletonBase<CombatModel>.Instance.EnemyModelsForView[id] : SingletonBase<CombatModel>.Instance.HeroModelsForView[id]);
                        currentBehitEventKeyIndex++;
                    }
                }

                // Any event whose name has an entry in CombatEventFxs spawns the matching prefab
                // on the target, scaled by roleConfigScale.
                if (combatView.CombatEventFxs.ContainsKey(e.Data.name))
                {
                    RoleEventFXHandle.GenerialFX(othorCharacter.transform, e.Data.name, combatView.fxPrefabDic[e.Data.name], roleConfigScale);
                }

            };
            tempAnima.state.Event += myEvent;
        }

        /// <summary>
        /// 伤害随机列表生成
        /// </summary>
        public static List<int> GetAttackKeyDamageList(int totalDamage, int keyCount)
        {
            // The method works on the absolute value and restores the sign at the end, so a
            // negative total gives negative shares.
            int v = Mathf.Abs(totalDamage);
            List<int> damageList = new List<int>();
            // Every branch here gives the last slot whatever is left, so the shares add up exactly
            // to v. For example, v = 2500 and keyCount = 2 give an average of 1250, which is above
            // 1000. The first share is drawn from 1150 to 1350, say 1200, and the last is 1300.
            if (v > keyCount)
            {
                int temp = 0;
                int averageValue = Mathf.FloorToInt(v * 1.0f / keyCount);
                // An average above 3 picks a spread by size: plus or minus 100 above 1000, plus or
                // minus 20 above 300, and otherwise bounds taken from v/(keyCount+1) and
                // v/(keyCount-1).
                if (averageValue > 3)
                {
                    if (averageValue > 1000)
                    {
                        int tempMin = averageValue - 100;
                        int tempMax = averageValue + 100;
                        for (int i = 0; i < keyCount - 1; i++)
                        {
                            int temp2 = UnityEngine.Random.Range(tempMin, tempMax + 1);
                            temp += temp2;
                            damageList.Add(temp2);
                        }
                        damageList.Add(v - temp);
                    }
                    else if (averageValue > 300)
                    {
                        int tempMin = averageValue - 20;
                        int tempMax = averageValue + 20;
                        for (int i = 0; i < keyCount - 1; i++)
                        {
                            int temp2 = UnityEngine.Random.Range(tempMin, tempMax + 1);
                            temp += temp2;
                            damageList.Add(temp2);
                        }
                        damageList.Add(v - temp);
                    }
                    else
                    {
                        // For example, v = 100 and keyCount = 4 give an average of 25, a tempMin
                        // of 20 and a tempMax of 33. The first three shares each fall in 19 to 33,
                        // and the last takes the remainder, between 1 and 43.
                        int tempMin = Mathf.FloorToInt(v * 1.0f / (keyCount + 1));
                        int tempMax = Mathf.FloorToInt(v * 1.0f / (keyCount - 1));
                        for (int i = 0; i < keyCount - 1; i++)
                        {
                            int temp2 = UnityEngine.Random.Range(tempMin - 1, tempMax + 1);
                            temp += temp2;
                            damageList.Add(temp2);
                        }
                        damageList.Add(v - temp);
                    }

                }
                else
                {
                    // An average of 1 to 3 draws each share from 1 up to an exclusive bound of v -
                    // keyCount - temp + i. For example, v = 5 and keyCount = 2 give a first share
                    // of 1 or 2 and a last share of 4 or 3.
                    for (int i = 0; i < keyCount - 1; i++)
                    {
                        int temp2 = UnityEngine.Random.Range(1, v - keyCount - temp + i);
                        temp += temp2;
                        damageList.Add(temp2);
                    }
                    damageList.Add(v - temp);
                }
            }
            else
            {
                // When v is at most keyCount, the first v shares are 1 and the rest are 0. For
                // example, v = 2 and keyCount = 4 give 1, 1, 0, 0.
                int tempNum = 0;
                for (int i = 0; i < keyCount; i++)
                {
                    if (tempNum >= v)
                    {
                        damageList.Add(0);
                    }
                    else
                    {
                        damageList.Add(1);
                    }

                    tempNum++;
                }
            }
            // A total of zero or below goes through the negation loop. For zero the shares stay 0.
            if (totalDamage > 0)
            {
                return damageList;
            }
            else
            {
                for (int i = 0; i < damageList.Count; i++)
                {
                    damageList[i] *= -1;
                }
                return damageList;
            }
        }

        /// <summary>
        /// 攻击者动画 hit事件 响应 ： 被击者有动作
        /// </summary>
        private void BehitHitEventHandle()
        {
            //攻击者攻击事件，导致被攻击者响应 【非暴击】
            BehitHandle(!offensive, targetId);
        }
        /// <summary>
        /// 被击中 动画动作
        /// </summary>
        public void BehitHandle(bool offensive, int id)
        {
            // The side comes from the argument, not the event's own flag. Callers pass !offensive,
            // so the role is taken from the team opposite the attacker.
            GameObject role;
            if (offensive)
            {
                role = combatView.ourTeamCharactors[id];
            }
            else
            {
                role = combatView.otherTeamCharactors[id];
            }

                SkeletonAnimation tempAnima = role.GetComponent<SkeletonAnimation>();
                //播放被击打声 
                role.GetComponent<RoleEventSoundHandle>().Start();
                // Integer Random.Range excludes its maximum, so this plays behit2 or behit3.
                // combat_idle is then queued on the same track with a 0.5 delay.
                tempAnima.state.SetAnimation(0, "behit" + UnityEngine.Random.Range(2, 4), false);
                tempAnima.state.AddAnimation(0, "combat_idle", true, 0.5f);
                Debug.Log("被攻击者进入 behit + ");
                // The End handler only unsubscribes and logs, so the chain never waits on the
                // target's reaction.
                behitDele = (state, trackIndex) =>
                {
                    tempAnima.state.End -= behitDele;
                    Debug.Log("被攻击者进入 behit End 事件");
                };
                tempAnima.state.End += behitDele;
           
        }

        private IEnumerator AnimationToIdle(GameObject role) {
            // Calls Reset on the skeleton, then loops combat_idle on track 0. The single yield
            // ends the coroutine one frame later.
            SkeletonAnimation anima = role.GetComponent<SkeletonAnimation>();
            anima.Reset();

            role.GetComponent<RoleEventSoundHandle>().Start();
            anima.state.SetAnimation(0, "combat_idle", true);
            Debug.Log(role.name + "  进入 combat_idle");

            yield return null;
        }

        public override string ToString()
        {
            return base.ToString();
        }

    }
}
