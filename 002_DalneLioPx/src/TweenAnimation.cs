/*
 * Collects static DOTween helpers for UI code: fading Images and mesh materials, scaling
 * transforms to zero or one, revealing a list of objects one at a time, fading a Spine skeleton,
 * and a slide-in followed by a punch. It also publishes timing and depth constants as public
 * fields, while the ease constants and static positions stay private. Each tween helper starts its
 * tween and returns at once, reporting the end only through its callback.
 */
using Spine.Unity;
using Spine;
using UnityEngine;
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = System.Object;
namespace DalneLio.Px
{
	
	public static class TweenAnimation
	{
        //菜单弹出动画缩放  
        public const float MENU_SCALE_OPEN_TIME = 0.5f;
        const Ease MENU_SCALE_OPEN_TYPE = Ease.OutCubic;

        public const float MENU_SCALE_CLOSE_TIME = 0.5f;
        const Ease MENU_SCALE_CLOSE_TYPE = Ease.InCubic;

        //菜单弹出动画
        public const float MENU_POP_OPEN_TIME = 0.6f;
        const Ease MENU_POP_OPEN_TYPE = Ease.OutExpo;

        public const float MENU_POP_CLOSE_TIME = 0.6f;
        const Ease MENU_POP_CLOSE_TYPE = Ease.OutExpo;

        //菜单渐变动画（淡入淡出）
        public const float MENU_FADE_IN_TIME = 0.6f;
        const Ease MENU_FADE_IN_TYPE = Ease.Linear;

        public const float MENU_FADE_OUT_TIME = 0.6f;
        const Ease MENU_FADE_OUT_TYPE = Ease.Linear;

        //菜单滑动动画
        public const float MENU_SLIDE_OPEN_TIME = 0.3f;
        const Ease MENU_SLIDE_OPEN_TYPE = Ease.OutExpo;

        public const float MENU_SLIDE_CLOSE_TIME = 0.3f;
        const Ease MENU_SLIDE_CLOSE_TYPE = Ease.OutExpo;

        public const int POP_MENU_BASE_DEPTH = 200;
        public const int SLIDE_MENU_BASE_DEPTH = 100;
        public const int INCREMENT_DEPTH = 100;
        


        #region 镜头相关
        const float CAMERA_ZOOM_IN_TIME = 1f;
        const float CAMERA_ZOOM_IN_DELAY = 0f;
        const Ease CAMERA_ZOOM_IN_TYPE = Ease.OutQuint;
        const float CAMERA_ZOOM_OUT_TIME = 1f;
        const float CAMERA_ZOOM_OUT_DELAY = 0.1f;
        const Ease CAMERA_ZOOM_OUT_TYPE = Ease.OutCubic;
        #endregion
        static Vector3 MenuPopOriginPosition;
        static Vector3 MenuSlideOriginPosition;
        static Vector3 CameraBasePosition;
        static Transform targetTrans;


        #region image
        public static void Alpha2Zero(Image obj, float duration = 0.5f, DG.Tweening.TweenCallback funcAction = null)
        {
            // DOColor tweens the whole color, so the RGB also moves to white along with the alpha;
            // a tinted Image ends white and transparent. Alpha2Fill ends at opaque white in the
            // same way.
            obj.DOColor(new Color(1, 1, 1, 0), duration).OnComplete(funcAction);
        }
        public static void Alpha2Fill(Image obj, float duration = 0.5f, DG.Tweening.TweenCallback funcAction = null)
        {
            obj.DOColor(new Color(1, 1, 1, 1), duration).OnComplete(funcAction);
        }
        #endregion
        #region  size
        public static void Size2Zore(Transform obj, float duration = 0.5f, DG.Tweening.TweenCallback funcAction = null)
        {
            // Scales to 0 on every axis; Size2Fill tweens back to 1.
            obj.DOScale(new Vector3(0, 0, 0), duration).OnComplete(funcAction);
        }

        public static void Size2Fill(Transform obj, float duration = 0.5f, DG.Tweening.TweenCallback funcAction = null)
        {
            // Tweens the object from the scale it has up to scale 1, so it grows if it was
            // shrunk first.
            obj.DOScale(new Vector3(1, 1, 1), duration).OnComplete(funcAction);
        }
        #endregion
        #region fade

        public static void Alpha2Fill(MeshRenderer obj, float duration = 0.5f, DG.Tweening.TweenCallback funcAction = null)
        {
            // Reading renderer.material gives this renderer its own material instance, so only
            // this renderer fades.
            obj.material.DOFade(1, duration).OnComplete(funcAction);
        }

        public static void Alpha2Zero(MeshRenderer obj, float duration = 0.5f, DG.Tweening.TweenCallback funcAction = null)
        {
            obj.material.DOFade(0, duration).OnComplete(funcAction);
        }
        #endregion

        #region 一个一个图片缩放形式出现
        public static void TweenAnami(Transform tf)
        {
        }

        /// <summary>
        /// Activates each object, runs tweenFunction on it and waits duration before the next one.
        /// For example, with three items, a duration of 0.2 and a callback, the callback fires
        /// about 0.6 seconds after the start. Without a callback, the last item waits only one
        /// frame. An empty list calls the callback straight away.
        /// </summary>
        public static IEnumerator oneByOneOnEnable(List<GameObject> lgo, float duration, UnityAction<Transform> tweenFunction, UnityAction callBack)
        {
            int i = 0;
            while (i < lgo.Count)
            {
                Debug.Log(lgo[i].name);
                GameObject go = lgo[i];
                go.SetActive(true);
                tweenFunction(go.transform);
                if (i == lgo.Count - 1 && callBack == null)
                {
                    yield return null;
                }
                else
                {
                    // WaitForSeconds counts scaled time, so multiplying by Time.timeScale keeps
                    // the gap near duration in real seconds. At time scale 0.5, for example, it
                    // waits 0.1 scaled seconds, which takes 0.2 real seconds.
                    yield return new WaitForSeconds(duration * Time.timeScale); //上一个图片 暂停后 出现
                }
                i++;
            }

            if (callBack != null) callBack();
        }


        #endregion
        #region animation

        public static void SkeletonAnimationFade(GameObject obj, float during, bool isFadeOut = false, UnityAction CallBack = null)
        {
            // A fade-out tweens alpha from 1 to 0 and a fade-in from 0 to 1, because the end value
            // is the absolute value of initA minus 1.
            int initA = isFadeOut.ToInt();//bool == false  return 0 ; bool == true return 1;
            DOTween.To(y =>
            {
                // The SkeletonAnimation is looked up at every step, so the object needs one for
                // the whole tween.
                obj.GetComponent<SkeletonAnimation>().skeleton.a = y;
            }, initA, Mathf.Abs(initA - 1), during).OnComplete(
              () =>
              {
                  if (CallBack != null) CallBack();
              });
        }

        #endregion

        #region lightTube
        public static void lightAnmation(Transform tube, UnityAction callback)
        {
            tube.gameObject.SetActive(true);
            // From makes the tube start at local X 0 and move back to its current X over 0.3
            // seconds.
            tube.DOLocalMoveX(0, 0.3f).From().OnComplete(() =>
            {
                // The callback runs as soon as the 0.2-second punch starts, not after it ends.
                tube.DOPunchPosition(new Vector3(50, 0, 0), 0.2f);
                if (callback != null)
                    callback();
            });

        }

		#endregion
	}
	
}
