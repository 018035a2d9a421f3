/*
 * Exposes this object's Scrollbar and the Text on its Content child as a level-up timer. Both
 * properties look the component up again on every access.
 */
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ QuickBuildingLevelUpTimer ")]
    public class QuickBuildingLevelUpTimer : MonoBehaviour
    {
        public Scrollbar TimerScrollbar
        {
            get
            {
                return GetComponent<Scrollbar>();
            }
        }
        public Text TimerText
        {
            get
            {
                return transform.Find("Content").GetComponent<Text>();
            }
        }
        public void FixedUpdate()
        {
        }
    }
}
