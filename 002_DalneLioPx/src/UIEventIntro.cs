/*
 * Shows an intro image loaded from a local path by a coroutine. On close it runs the stored
 * callback and destroys its own object.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ UIEventIntro ")]
    public class UIEventIntro : MonoBehaviour {

        [SerializeField]
        private RawImage _imageInfo;

        private System.Action _callback;

        public void Init(string imagePath, System.Action callback) {
            // The texture is assigned whenever the coroutine delivers it. The callback is stored
            // immediately and does not depend on the load finishing.
            CoroutineUtil.StartMonoCoroutine(NetHttpUtil.GetLocalTexture(imagePath, SetTexture));
            _callback = callback;
        }

        private void SetTexture(Texture texture) {
            _imageInfo.texture = texture;
        }

        /// <summary>
        /// The callback runs before this object is destroyed.
        /// </summary>
        public void OnClose() {
            _callback.SafeInvoke();
            Destroy(gameObject);
        }
    }
}
