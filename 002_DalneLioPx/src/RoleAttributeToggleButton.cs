/*
 * Tab toggle widget for the attribute screen. It holds the Toggle plus three image objects: a
 * check mark, a red dot and a lock. Each image is shown or hidden by its own setter.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleAttributeToggleButton : MonoBehaviour
    {
        public Toggle toggleComponent;

        [SerializeField]
        private GameObject checkImageObj;

        [SerializeField]
        private GameObject redDotImageObj;

        [SerializeField]
        private GameObject lockImageObj;

        private void Reset()
        {
            
        }

        public void OnValidate()
        {
        }

        public void CheckImageSetActive(bool isActive)
        {
            checkImageObj.SetActive(isActive);
        }

        public void RedDotImageSetActive(bool isActive)
        {
            redDotImageObj.SetActive(isActive);
        }

        /// <summary>
        /// Only shows or hides the lock image. The Toggle's interactable state stays unchanged.
        /// </summary>
        public void SetLovkState(bool isLock )
        {
            lockImageObj.SetActive(isLock);
        }
    }
}
