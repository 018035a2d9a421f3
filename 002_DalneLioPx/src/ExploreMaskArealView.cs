/*
 * Shows a cross of bricks around a chess piece to mark the directions it can move. Awake caches
 * each brick's starting local position and its Bright, Plaint and Shadow images, then hides
 * everything. ShowCross moves this object onto the piece and collapses all bricks to the centre.
 * The movable bricks then slide back out to their cached positions, and after the last brick's
 * slide each brick's bright, plaint and shadow state is set. The canMove and plaint arrays are
 * indexed like CrossBricks.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreMaskArealView : MonoBehaviour
    {
        public GameObject[] CrossBricks;
        UnityEngine.UI.Image[] _crossBrights;
        UnityEngine.UI.Image[] _crossPlaints;
        UnityEngine.UI.Image[] _crossShadows;

        /// <summary>
        /// Positions captured at Awake form the expanded layout; collapsing sends bricks to zero,
        /// and expanding tweens back to these.
        /// </summary>
        Vector3[] _crossBricksInitPos;

        private void Awake()
        {
            _crossBrights = new UnityEngine.UI.Image[CrossBricks.Length];
            _crossPlaints = new UnityEngine.UI.Image[CrossBricks.Length];
            _crossShadows = new UnityEngine.UI.Image[CrossBricks.Length];
            _crossBricksInitPos = new Vector3[CrossBricks.Length];

            for (int i = 0; i < CrossBricks.Length; i++)
            {
                _crossBricksInitPos[i] = CrossBricks[i].transform.localPosition;
                _crossBrights[i] = CrossBricks[i].transform.FindChild("Bright").gameObject.GetComponent<UnityEngine.UI.Image>();
                _crossPlaints[i] = CrossBricks[i].transform.FindChild("Plaint").gameObject.GetComponent<UnityEngine.UI.Image>();
                _crossShadows[i] = CrossBricks[i].transform.FindChild("Shadow").gameObject.GetComponent<UnityEngine.UI.Image>();
            }
            HideCross();
        }

        public void HideCross()
        {
            CollapseCross(true);
        }

        public void ShowCross(GameObject chessObj, bool[] canMove, bool[] plaint)
        {
            // Takes the piece's parent and local position so the cross centres on the piece.
            transform.SetParent(chessObj.transform.parent);
            transform.localPosition = chessObj.transform.localPosition;
            transform.localScale = Vector3.one;

            ExplandCross(canMove, () =>
            {
                for (int i = 0; i < CrossBricks.Length; i++)
                {
                    _crossBrights[i].gameObject.SetActive(canMove[i]);
                    // Each plaint is raised 80, then dropped 80 with an elastic ease, ending back
                    // where it started.
                    _crossPlaints[i].transform.localPosition = new Vector3(_crossPlaints[i].transform.localPosition.x,
                        _crossPlaints[i].transform.localPosition.y + 80);
                    _crossPlaints[i].gameObject.SetActive(plaint[i]);
                    _crossShadows[i].gameObject.SetActive(plaint[i]);
                    _crossPlaints[i].transform.DOLocalMoveY(_crossPlaints[i].transform.localPosition.y - 80, 0.3f).SetEase(Ease.InOutElastic);
                }
            });
        }

        void ExplandCross(bool[] canMove, System.Action onExplandDone = null)
        {
            // Everything is hidden first so only bricks with canMove set are reactivated. Every
            // brick is still tweened, including inactive ones.
            CollapseCross(true);

            for (int i = 0; i < CrossBricks.Length; i++)
            {
                if (canMove[i]) CrossBricks[i].SetActive(true);
                // The completion callback rides on the last brick's tween whether or not that
                // brick is active. All slides last 0.3 seconds, so it fires when they all finish.
                if (onExplandDone != null && i == CrossBricks.Length - 1)
                {
                    CrossBricks[i].transform.DOLocalMove(_crossBricksInitPos[i], 0.3f).OnComplete(() =>
                    {
                        onExplandDone();
                    });
                }
                else
                {
                    CrossBricks[i].transform.DOLocalMove(_crossBricksInitPos[i], 0.3f);
                }

                UnityEngine.UI.Image bright = _crossBrights[i].GetComponent<UnityEngine.UI.Image>();
                // Bright starts fully transparent and fades in over the same 0.3 seconds as the
                // slide.
                bright.color = new Color(1, 1, 1, 0);
                bright.DOFade(1, 0.3f);
            }
        }

        void CollapseCross(bool isHide)
        {
            for (int i = 0; i < CrossBricks.Length; i++)
            {
                Transform tar = CrossBricks[i].transform;
                _crossShadows[i].gameObject.SetActive(false);
                _crossPlaints[i].gameObject.SetActive(false);
                // True snaps bricks to the centre and deactivates them; false tweens them to the
                // centre and leaves them active.
                if (isHide)
                {
                    tar.gameObject.SetActive(false);
                    tar.localPosition = Vector3.zero;
                }
                else
                {
                    tar.DOLocalMove(Vector3.zero, 0.3f);
                }

            }

        }
    }
}
