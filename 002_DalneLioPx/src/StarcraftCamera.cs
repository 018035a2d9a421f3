/*
 * Moves the camera in LateUpdate to follow MyHero, scaled by UGUIScale, on each axis only while
 * the hero stays inside bounds derived from GroundBg's size. Outside those bounds, that axis keeps
 * its last value. The reborn event and disabling both reset the camera to the origin.
 */
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftCamera ")]
    public class StarcraftCamera : MonoBehaviour
    {
        Vector3 cameraPos;

        private float _x = 0;
        private float _y = 0;

        private StarcraftView _starcraftViewRoot;

        // Use this for initialization
        void Start()
        {
            _starcraftViewRoot = Singleton<StarcraftView>.Instance;
        }

        /// <summary>
        /// OnEnable runs before Start, so the singleton is used directly here. Unsubscribing in
        /// OnDisable stops the singleton from keeping a disabled camera's handler.
        /// </summary>
        void OnEnable()
        {
            Singleton<StarcraftView>.Instance.MyHeroRebornEvent += OnMyHeroReborn;
        }

        void OnDisable()
        {
            Singleton<StarcraftView>.Instance.MyHeroRebornEvent -= OnMyHeroReborn;
            this.transform.localPosition = Vector3.zero;
        }

        public void OnMyHeroReborn()
        {
            this.transform.localPosition = Vector3.zero;
        }

        public void LateUpdate()
        {
            if (_starcraftViewRoot.MyHero)
            {
                // With ground width 4000 and UGUIScale 0.5, hero x 1000 puts the camera at 500.
                // Hero x 2500 is beyond 4000 minus 1800, so x stays where it was.
                if (_starcraftViewRoot.MyHero.transform.localPosition.x > 0 && _starcraftViewRoot.MyHero.transform.localPosition.x < _starcraftViewRoot.GroundBg.GetComponent<RectTransform>().sizeDelta.x - 1800)
                {
                    _x = _starcraftViewRoot.MyHero.transform.localPosition.x * _starcraftViewRoot.UGUIScale;
                }
                else
                {
                    _x = this.transform.localPosition.x;
                }


                // y follows only while the hero is below 0 and above 600 minus the ground height.
                if (_starcraftViewRoot.MyHero.transform.localPosition.y < 0 && _starcraftViewRoot.MyHero.transform.localPosition.y > _starcraftViewRoot.GroundBg.GetComponent<RectTransform>().sizeDelta.y * -1 + 600)
                {
                    _y = _starcraftViewRoot.MyHero.transform.localPosition.y * _starcraftViewRoot.UGUIScale;
                }
                else
                {
                    _y = this.transform.localPosition.y;
                }


                this.transform.localPosition = new Vector3(_x, _y, 0);
            }
        }
    }
}
