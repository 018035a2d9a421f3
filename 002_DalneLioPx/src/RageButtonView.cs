/*
 * Empty MonoBehaviour with an explicit empty constructor; adds no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RageButtonView : MonoBehaviour
    {
        public RageButtonView()
        {
        }
    }
}
