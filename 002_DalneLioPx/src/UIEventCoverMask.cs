/*
 * Lets event steps switch the cover mask between blocking input and passing it through (by its
 * collider) and between dimming the screen and being invisible (by its image). Despawning returns
 * the image to the dimmed look.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ UIEventCoverMask ")]
    public class UIEventCoverMask : Singleton<UIEventCoverMask>
    {
        [SerializeField]
        private Collider _collider;
        [SerializeField]
        private Image _image;

        public UIEventCoverMask() { }

        public void SetTransparent(bool isTransparent)
        {
            // Transparent means black with alpha 0; otherwise the mask is black at alpha 0.5.
            if(isTransparent)
            {
                _image.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                _image.color = new Color(0f, 0f, 0f, 0.5f);
            }
        }

        public void SetColliderMask(bool isOn)
        {
            _collider.enabled = isOn;
        }

        public void OnDespawned()
        {
            SetTransparent(false);
        }
    }
}
