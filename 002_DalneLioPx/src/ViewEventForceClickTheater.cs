/*
 * Guides the player to tap a given hero in the theater view. Run spawns a pooled overlay,
 * registers it with GameEventCenter and starts a coroutine. The coroutine waits for the hero
 * graphics to load. If the hero is already selected it finishes at once. Otherwise it highlights
 * the hero, raises its render order, brings its collider forward and listens for taps. The first
 * touch turns off theater sweeping, and a tap on the hero's collider undoes these changes and
 * advances the chain.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Collections;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClickStory ")]
    public class ViewEventForceClickTheater : ViewEvent
    {
        private GameObject _goEvent;
        private GameObject _goHero;
        private Collider _collider;
        private string _goTargetName;
        private string _infoText;
        private int _heroId;
        private SkeletonAnimation _skeleton;
        private Vector2 _infoOffset;
        private UIEventForceClick _uiForceClick;

        public ViewEventForceClickTheater(int heroId, string infoText, Vector2 infoOffset)
        {
            _heroId = heroId;
            _infoText = infoText;
            _infoOffset = infoOffset;
        }

        public override void Run()
        {
            _goEvent = PoolController.Spawn("EventForceClick").gameObject;
            Singleton<GameEventCenter>.Instance.AddEventGameObject(_goEvent);
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // Polls every 0.5 seconds, logging on each pass until TheaterView reports the hero
            // graphics are loaded.
            while(!TheaterView.Instance.IsHeroGraphicsLoadFinish())
            {
                Debug.Log("TheaterView没完全打开");
                yield return new WaitForSeconds(0.5f);
            }

            // If the hero is already selected there is nothing to tap. The overlay is despawned
            // and the event ends without subscribing to any gestures.
            if (TheaterView.Instance.IsHeroInSelect(_heroId))
            {
                PoolController.Despawn(_goEvent,0f);
                Next();
                Clear();
                yield break;
            }

            var targetGo = TheaterView.Instance.GetTheaterHeroById(_heroId).gameObject;

            _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
            _uiForceClick.Init(targetGo, _infoText, _infoOffset);

            RaiseOrder(targetGo);

            // Passing true to GetComponentInChildren also finds an inactive collider.
            _collider = targetGo.GetComponentInChildren<Collider>(true);
            // The collider moves 6 units toward negative z while the event waits, and Taped moves
            // it back by the same amount.
            _collider.transform.localPosition += new Vector3(0f, 0f, -6f);

            EasyTouch.SetEnabled(true);
            // CloseSweep is subscribed alongside Taped so that the first touch of any kind
            // disables sweeping.
            EasyTouch.On_TouchStart += CloseSweep;
            EasyTouch.On_SimpleTap += Taped;
        }

        /// <summary>
        /// Removes itself on its first call, so sweeping is disabled once per event. Taped turns it
        /// back on.
        /// </summary>
        private void CloseSweep(Gesture gesture)
        {
            TheaterView.Instance.IsCanSweep = false;

            EasyTouch.On_TouchStart -= CloseSweep;
        }

        private void RaiseOrder(GameObject targetGo)
        {
            _skeleton = targetGo.GetComponentInChildren<SkeletonAnimation>();
            var mr = _skeleton.GetComponent<MeshRenderer>();
            // The hero's mesh renderer is given sorting order 10040 so it draws above other
            // renderers that have lower orders.
            mr.sortingOrder = 10040;
        }

        /// <summary>
        /// Sets the order to 0 rather than to the value it had before RaiseOrder.
        /// </summary>
        private void LowerOrder()
        {
            var mr = _skeleton.GetComponent<MeshRenderer>();
            mr.sortingOrder = 0;
        }

        private void Taped(Gesture gesture)
        {
            if (gesture.pickedObject == _collider.gameObject)
            {
                EasyTouch.On_SimpleTap -= Taped;
                EasyTouch.SetEnabled(false);
                if (_uiForceClick != null) _uiForceClick.HideCursor();
                TheaterView.Instance.IsCanSweep = true;
                LowerOrder();
                // Subtracting the vector (0, 0, -6) adds 6 to z, which cancels the shift applied
                // in CoRun.
                _collider.transform.localPosition -= new Vector3(0f, 0f, -6f);
                PoolController.Despawn(_goEvent, 0f);
                Next();
                Clear();
            }
        }
    }
}
