/*
 * Scrolls a horizontal strip of ground tiles by tweening this object's local x, and recycles tiles
 * so the strip looks endless. Init gives every tile the same sprite, loaded from a path built from
 * the style id. Start points the two indices at the first and last tile. Run tweens the position
 * by a distance. Each time the accumulated movement exceeds one tile width, the tile at one end
 * jumps a full strip length to the other end, and both indices step with wraparound. Run calls
 * Stop first, so only one move tween is alive at a time.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreDetailGroundView : MonoBehaviour
    {

        public enum RunDirection
        {
            Font,
            Back
        }
        private const int ItemTopCount = 2;
        private const int ItemBottomCount = 1;

        [SerializeField]
        UnityEngine.UI.Image[] GroundGraphics;

        int _currentLeftImageIndex;
        int _currentRightImageIndex;

        Tween _moveTween;

        /// <summary>
        /// Sum of x movement since the last tile recycle; it is reset to zero each time it passes
        /// one tile width.
        /// </summary>
        float changeMark = 0;

        private int _styleId;

        public void Init(int id)
        {
            _styleId = id;
            for (int i = 0; i < GroundGraphics.Length; i++)
            {
                GroundGraphics[i].sprite = Resources.Load<Sprite>("Battle/Ground/Scene_" + id + "/" + "explore_scene_ground");
            }
        }

        void Start()
        {
            _currentLeftImageIndex = 0;
            _currentRightImageIndex = GroundGraphics.Length - 1;
        }


        public void Stop()
        {
            if (_moveTween != null && _moveTween.IsActive())
            {
                _moveTween.Kill();
                _moveTween = null;
            }
        }

        public void Run(RunDirection dir, int dis, float duration, TweenCallback callback = null)
        {
            if (dir == RunDirection.Font)
            {
                // Font moves the strip toward negative x, so a distance of 300 becomes -300.
                dis = -dis;
            }
            // The target is relative to the current position: at x=100, Font with dis 300 gives
            // endValue -200.
            float endValue = transform.localPosition.x + dis;

            Stop();
            _moveTween = DOTween.To(delegate { return gameObject.transform.localPosition.x; },
                delegate (float x)
                {
                    // The setter receives the new x before it is applied, so the difference from
                    // the current position is this frame's step.
                    changeMark += x - gameObject.transform.localPosition.x;


                    // The width of tile 0 is the threshold for every tile, and the same width is
                    // used as the jump size below.
                    if (Mathf.Abs(changeMark) > GroundGraphics[0].rectTransform.sizeDelta.x)
                    {
                        changeMark = 0;

                        if (dir == RunDirection.Font)
                        {
                            // The left tile jumps past the right end. With 3 tiles of width 500, a
                            // left tile at 0 moves to 1500.
                            float firstX = GroundGraphics[_currentLeftImageIndex].transform.localPosition.x + GroundGraphics.Length * GroundGraphics[_currentLeftImageIndex].rectTransform.sizeDelta.x;
                            GroundGraphics[_currentLeftImageIndex].transform.localPosition = new Vector3(firstX, GroundGraphics[_currentLeftImageIndex].transform.localPosition.y);
                        }
                        else
                        {
                            float finalX = GroundGraphics[_currentRightImageIndex].transform.localPosition.x - GroundGraphics.Length * GroundGraphics[_currentRightImageIndex].rectTransform.sizeDelta.x;
                            GroundGraphics[_currentRightImageIndex].transform.localPosition = new Vector3(finalX, GroundGraphics[_currentRightImageIndex].transform.localPosition.y);
                        }



                        // Both indices step together in the scroll direction on every recycle,
                        // wrapping into 0..Length-1.
                        int step = dir == RunDirection.Font ? 1 : -1;
                        _currentLeftImageIndex += step;
                        _currentRightImageIndex += step;
                        // Wraparound example with 3 tiles: index 2 stepping +1 becomes 0, and
                        // index 0 stepping -1 becomes 2.
                        if (_currentLeftImageIndex >= GroundGraphics.Length)
                        {
                            _currentLeftImageIndex = 0;
                        }
                        if (_currentLeftImageIndex < 0)
                        {
                            _currentLeftImageIndex = GroundGraphics.Length - 1;
                        }

                        if (_currentRightImageIndex >= GroundGraphics.Length)
                        {
                            _currentRightImageIndex = 0;
                        }
                        if (_currentRightImageIndex < 0)
                        {
                            _currentRightImageIndex = GroundGraphics.Length - 1;
                        }

                    }

                    gameObject.transform.localPosition = new Vector3(x, gameObject.transform.localPosition.y);
                },
                endValue, duration).OnComplete(() =>
                {
                    if (callback != null)
                    {
                        callback();
                    }
                });
        }
    }
}
