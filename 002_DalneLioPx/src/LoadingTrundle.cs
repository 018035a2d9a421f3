/*
 * Spins its own transform around z in proportion to a value, e.g. value 0.5 with the default 1656
 * sets z to -828 degrees.
 */
namespace DalneLio.Px
{
    using UnityEngine;

    [AddComponentMenu("DalneLio/Px/ LoadingTrundle ")]
    public class LoadingTrundle : MonoBehaviour
    {
        public float TrundleDistance = 1656f;

        public void Trundle(float value)
        {
            Vector3 localEulerAngles = base.transform.localEulerAngles;
            localEulerAngles.z = -this.TrundleDistance * value;
            base.transform.localEulerAngles = localEulerAngles;
        }
    }
}
