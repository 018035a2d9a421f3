/*
 * The closing step of the knockout effect. It hides the knockout effect object and resets the
 * sorting order of every present character on both teams. It then switches off the total-damage
 * display, sets the knockout index to -1 and refreshes every player head item, all before handing
 * control to the next event.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Collections.Generic;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CameraTransformEnd ")]
    public class CameraTransformEnd : ViewEvent
    {
        CombatView combatView;
        GameObject othorCharacter;
        List<GameObject> character = new List<GameObject>();
        public CameraTransformEnd(CombatView combatView)
        {
            this.combatView = combatView;
        }
        
        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 CameraTransformEnd");

            combatView.uiViewComponent.knockOutFXObj.SetActive(false);

            GameObject[] ourTeam = combatView.ourTeamCharactors;

            foreach (GameObject item in ourTeam)
            {
                // Team slots can be empty or hold destroyed objects. Unity's bool conversion on
                // GameObject skips those, so only present roles are reset.
                if (item) {
                    item.GetComponent<RoleController>().ResetOrderInLayer();
                }
                
            }


            GameObject[] enemyTeam = combatView.otherTeamCharactors;

            foreach (GameObject item in enemyTeam)
            {
                if (item)
                {
                    item.GetComponent<RoleController>().ResetOrderInLayer();
                }
            }


            combatView.uiViewComponent.KnockOutEffectsCom.DisableTotalDamage();

            // -1 marks that no knockout is currently in progress.
            combatView.CurrentKnockoutIndex = -1;

            List<CombatPlayerHeadItemView> _HeadItemViews = combatView.uiViewComponent._HeadItemViews;
            // This runs after the knockout state is cleared, so each head item reflects the state
            // after the knockout.
            for (int index = 0; index < _HeadItemViews.Count; index++) {
                _HeadItemViews[index].UpdateStatus();
            }
            

            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
