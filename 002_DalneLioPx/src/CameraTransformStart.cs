/*
 * The opening step of the knockout effect, paired with CameraTransformEnd, which hides the same
 * effect object. For the offensive side it switches the knockout effects component on and prepares
 * the total-damage display. For either side it turns the effect object to face that side, shows it
 * and passes control on.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CameraTransformStart ")]
    public class CameraTransformStart : ViewEvent
    {
        bool offensive;
        CombatView combatView;

        public CameraTransformStart(bool offensive, CombatView combatView)
        {
            this.offensive = offensive;
            this.combatView = combatView;

        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了  CameraTransformStart");

            Debug.Log("----------------------------- Run : 运行了  CameraTransformStart+1");



             // Only the offensive side gets the total-damage display. The defensive side only
             // shows the mirrored effect object.
             if (offensive)
             {
                 combatView.uiViewComponent.KnockOutEffectsCom.SetState(true);
                 combatView.uiViewComponent.KnockOutEffectsCom.PrepareTotalDamage();
             }

            if (!offensive) {

                // The defensive side mirrors the effect with a 180 degree turn around y. Both
                // sides keep the same 5 degree tilt on z.
                combatView.uiViewComponent.knockOutFXObj.transform.localEulerAngles = new Vector3(0, 180, 5);
            }
            else
            {
                combatView.uiViewComponent.knockOutFXObj.transform.localEulerAngles = new Vector3(0, 0, 5);
            }

            combatView.uiViewComponent.knockOutFXObj.SetActive(true);

            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
