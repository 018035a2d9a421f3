/*
 * Shows the knockout announcement before a knockout skill. It looks up the acting character's
 * model by side and index, plays that role's skill voice line and instantiates the hint prefab
 * under the UI root. The event finishes only when the hint view calls back, and that callback
 * destroys the hint, then calls Next and Clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventKnockOutHint ")]
    public class ViewEventKnockOutHint : ViewEvent
    {
        private CombatView combatView;
        private bool isOffensive;
        private int _index;

        public ViewEventKnockOutHint(bool offensive, int index, CombatView combatView)
        {
            isOffensive = offensive;
            this.combatView = combatView;
            _index = index;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventKnockOutHint");

            // StartCombatKnockOutHint takes an array, but this event always passes a single id.
            List<int> ids = new List<int>();

            if (isOffensive)
            {
                // This line reads the model's Id without a null check; the null-checked lookup for
                // roleId comes after it.
                ids.Add(SingletonBase<CombatModel>.Instance.HeroModelsForView[_index].Id);
            }
            else
            {
                Debug.LogError(_index);
                ids.Add(SingletonBase<CombatModel>.Instance.EnemyModelsForView[_index].Id);
            }


            // Stays -1 when the model slot is null, and the voice path is then built with -1.
            int roleId = -1;
            if (isOffensive)
            {
                if (SingletonBase<CombatModel>.Instance.HeroModelsForView[_index] != null)
                {
                    roleId = SingletonBase<CombatModel>.Instance.HeroModelsForView[_index].Id;
                }
            }
            else
            {
                if (SingletonBase<CombatModel>.Instance.EnemyModelsForView[_index] != null)
                {
                    roleId = SingletonBase<CombatModel>.Instance.EnemyModelsForView[_index].Id;

                }
            }

            Debug.LogError("-------------播放------" + roleId + "---------- 必杀音效");

            // The clip path is "HeroVoice/" + roleId + "_voice_skills"; for example, role 12 gives
            // "HeroVoice/12_voice_skills".
            Singleton<SoundManager>.Instance.Play("HeroVoice/" + roleId + "_voice_skills", 0f);

            GameObject comKnockOutPrefab = Resources.Load<GameObject>("Combat/CombatKnockOutHint");
            GameObject instanceObj = UnityEngine.Object.Instantiate(comKnockOutPrefab);
            instanceObj.SetActive(true);
            // The hint is parented under the UI root without keeping world position, so it takes
            // its layout from the UI.
            instanceObj.transform.SetParent(combatView.uiViewComponent.transform, false);

            // Destroying the instance before Next keeps one hint from overlapping the next event.
            instanceObj.GetComponent<CombatKnockOutHintView>().StartCombatKnockOutHint(isOffensive, ids.ToArray(), ()=> {
                UnityEngine.Object.Destroy(instanceObj);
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
