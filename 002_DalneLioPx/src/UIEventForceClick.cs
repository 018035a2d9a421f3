/*
 * Guide overlay that points a cursor at a target object, with an optional text box and either a
 * hand or an arrow. Init stores the target and picks the canvas camera, layer and sort order by
 * whether combat is running. Each Update then moves the cursor onto the target until HideCursor is
 * called or OnDespawned clears the target. Clicking the background shows a warning tip.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {

    [AddComponentMenu("DalneLio/Px/ UIEventForceClick ")]
    public class UIEventForceClick : MonoBehaviour {

        [SerializeField]
        private Transform _cursor;

        [SerializeField]
        private GameObject _info;

        [SerializeField]
        private Text _text;

        [SerializeField]
        private GameObject _hand;

        [SerializeField]
        private GameObject _arrow;

        [SerializeField]
        private Canvas _canvas;

        private GameObject _targetGO;

        private bool _isShowCursor;
        private bool _isHidedCursor;
        private static readonly Vector2 DefaultInfoOffset = new Vector2(0, 280);
        /// <summary>
        /// isForceClickTarget chooses the hand, shown only if the cursor is shown too, or the
        /// arrow. The cursor stays hidden until the first Update places it.
        /// </summary>
        public void Init(GameObject targetGO, string text, Vector2 infoOffset, bool isForceClickTarget = true, bool isShowCursor = true) {
            _targetGO = targetGO;
            _isShowCursor = isShowCursor;
            _isHidedCursor = false;
            _cursor.gameObject.SetActive(false);
            _hand.SetActive(isForceClickTarget && isShowCursor);
            if (_arrow != null) {
                _arrow.SetActive(!isForceClickTarget);
            }
            if (string.IsNullOrEmpty(text)) {
                _info.SetActive(false);
            } else {
                _text.text = text;
                _info.SetActive(true);
            }

            // With a CombatView whose combat has not ended and a clone camera present, the canvas
            // takes that camera and layer 8. With a CombatView but either condition missing,
            // camera and layer are left as they were. Without one, the canvas takes the main
            // camera and layer 5.
            CombatView combatView = Object.FindObjectOfType<CombatView>();
            GameObject cloneCamGO = GameObject.Find("Temporary_Camera(Clone)");
            if (combatView != null) {
                if (!CombatView.Instance.isCombatEnd && cloneCamGO != null) {
                    _canvas.worldCamera = cloneCamGO.GetComponent<Camera>();
                    _canvas.gameObject.SetLayerRecursively(8);
                }
            } else {
                _canvas.worldCamera = Camera.main;
                _canvas.gameObject.SetLayerRecursively(5);
            }
            if (_canvas != null) {
                // The arrow variant sorts above the forced-click variant, 10060 against 10020.
                _canvas.sortingOrder = isForceClickTarget ? 10020 : 10060;
            }
            // A zero offset means no offset was given, so the default (0, 280) is used.
            _info.transform.localPosition = (infoOffset != Vector2.zero) ? infoOffset : DefaultInfoOffset;
        }

        /// <summary>
        /// The position source is tried in order: the RectTransform's rect center in world space,
        /// then the 2D collider's bounds center, then the bounds of the first renderer in children,
        /// which also moves the hand to layer 9.
        /// </summary>
        private Vector3 GetCursorPos(GameObject targetGo) {
            Vector3 pos;
            var uiTargetRect = targetGo.GetComponent<RectTransform>();
            var colliderTarget = targetGo.GetComponent<PolygonCollider2D>();
            if (uiTargetRect != null) {
                var center = (Vector3)uiTargetRect.rect.center;
                var globalPos = targetGo.transform.TransformPoint(center);
                pos = globalPos;
            } else if (colliderTarget != null) {
                var center = colliderTarget.bounds.center;
                pos = center;
            } else {
                pos = targetGo.GetComponentInChildren<Renderer>().bounds.center;
                _hand.gameObject.ChangeLayer(9);
            }

            // A z outside 0..2 is converted. The main camera projects it to the screen and the
            // result is shifted so the screen center is the origin; on 1920x1080, screen point
            // (1000, 600) becomes (40, 60). It is then transformed through the cursor's parent. A
            // z inside that range is used unchanged.
            if (System.Math.Abs(pos.z - 1) > 1) {
                pos = Camera.main.WorldToScreenPoint(pos);
                pos = new Vector3(pos.x - Screen.width / 2, pos.y - Screen.height / 2, 0);
                pos = _cursor.transform.parent.TransformPoint(pos);
            }
            return pos;
        }

        public void HideCursor() {
            _cursor.gameObject.SetActive(false);
            _isHidedCursor = true;
        }

        void Update() {
            UpdateCursorPos();
        }

        /// <summary>
        /// Nothing moves without a target or after HideCursor, and with _isShowCursor false the
        /// cursor never appears.
        /// </summary>
        private void UpdateCursorPos() {
            if (_targetGO == null) {
                return;
            }
            if (_isHidedCursor) {
                return;
            }
            if (_isShowCursor) {
                _cursor.position = GetCursorPos(_targetGO);
                _cursor.gameObject.SetActive(true);
            }
        }

        void OnDespawned() {
            // Clearing the target makes UpdateCursorPos return early, so the cursor stops
            // following.
            _targetGO = null;
        }

        /// <summary>
        /// The tip is parented under GameEventCenter. In the combat scene it is moved to layer 8,
        /// the layer Init gives the canvas during combat.
        /// </summary>
        public void OnClickBG() {
            var tips = TxtConst.Instance.WarningForceClick;
            var obj = TipsUtility.WarningTips(tips, GameEventCenter.Instance.transform);
            bool isInAd = obj != null && GameSceneController.Instance.CurrentScene == GameScene.Combat;
            if (isInAd) {
                obj.SetLayerRecursively(8);
            }
        }
    }
}
