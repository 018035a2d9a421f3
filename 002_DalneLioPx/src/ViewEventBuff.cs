/*
 * Collects the characters named by the id array into the characters list, taking them from our
 * team when offensive and from the other team otherwise. BuffDisable counts its calls in testNum.
 * When the count reaches num, it resets the count and continues the chain through ContinueHandle.
 * Every call also hides the object it is given.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventBuff ")]
    public class ViewEventBuff : ViewEvent
    {
        bool offensive;
        int[] id;
        int[] result;
        CombatView combatView;

        int testNum;
        List<GameObject> characters = new List<GameObject>();
        public ViewEventBuff(bool offensive, int[] id, int[] result, CombatView combatView)
        {
            this.offensive = offensive;
            this.id = id;
            this.result = result;
            this.combatView = combatView;
            
        }

        /// <summary>
        /// Run only gathers the characters and logs. Moving the chain on is left to BuffDisable
        /// reaching its count.
        /// </summary>
        public override void Run()
        {
            if (offensive)
            {
                for (int i = 0; i < id.Length; i++)
                {
                    characters.Add(combatView.ourTeamCharactors[id[i]]);
                }
            }
            else
            {
                for (int i = 0; i < id.Length; i++)
                {
                    characters.Add(combatView.otherTeamCharactors[id[i]]);
                }
            }

            Debug.Log("----------------------------- Run : 运行了 ViewEventBuff");
        }

        private void BuffDisable(GameObject obj,int num) {
            testNum++;
            // For example, with num = 3 the first two calls only hide their objects. The third
            // resets the count to 0, advances the chain and then hides its object.
            if (testNum == num) {
                testNum = 0;
                ContinueHandle();
            }
            obj.SetActive(false);
        }

        private void ContinueHandle() {
            Next();
            Clear(); 
        }
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
