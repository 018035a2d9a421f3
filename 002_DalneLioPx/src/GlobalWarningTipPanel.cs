/*
 * Exposes a static Instance that forwards warnings to its GlobalWarningTip.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalWarningTipPanel ")]
    public class GlobalWarningTipPanel : MonoBehaviour
    {
        public static GlobalWarningTipPanel Instance;
        public GlobalWarningTip Tip;

        void Awake()
        {
            // The first instance to wake keeps the slot; later ones never replace it.
            if (Instance == null)
            {
                Instance = this;
            }
        }

        public void WarningTips(string str)
        {
            Tip.WarningTips(str);
        }
    }
}
