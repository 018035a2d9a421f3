// Stand-in for DOTween (DG.Tweening): DOTween.To/Sequence/Kill, DOVirtual.DelayedCall, the settings and the shortcut extensions the client calls.
using System;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DG.Tweening.Core.Surrogates
{
    public struct Vector3Wrapper
    {
        public Vector3 value;
        public Vector3Wrapper(Vector3 value) { this.value = value; }
        public static implicit operator Vector3(Vector3Wrapper v) => v.value;
        public static implicit operator Vector3Wrapper(Vector3 v) => new Vector3Wrapper(v);
    }
}

namespace DG.Tweening
{
    using DG.Tweening.Core.Surrogates;

    public static class DOTween
    {
        internal static Tweener Make<T>(Func<T> getter, Action<T> setter, T end, float duration, Func<T, T, float, T> lerp, object target = null) =>
            TweenManager.Add(new TweenerCore<T>(getter, setter, end, duration, lerp), target);

        internal static readonly Func<float, float, float, float> F = (a, b, t) => a + (b - a) * t;
        internal static readonly Func<Vector2, Vector2, float, Vector2> V2 = (a, b, t) => a + (b - a) * t;
        internal static readonly Func<Vector3, Vector3, float, Vector3> V3 = (a, b, t) => a + (b - a) * t;
        internal static readonly Func<Color, Color, float, Color> C = (a, b, t) => a + (b - a) * t;

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) => Make(() => getter(), v => setter(v), endValue, duration, F);
        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration) =>
            Make(() => getter(), v => setter(v), endValue, duration, (a, b, t) => (int)Math.Round(a + (b - a) * t));
        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration) => Make(() => getter(), v => setter(v), endValue, duration, V2);
        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration) => Make(() => getter(), v => setter(v), endValue, duration, V3);
        public static Tweener To(DOGetter<Vector3Wrapper> getter, DOSetter<Vector3Wrapper> setter, Vector3 endValue, float duration) => Make(() => (Vector3)getter(), v => setter(v), endValue, duration, V3);
        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) => Make(() => getter(), v => setter(v), endValue, duration, C);
        public static Tweener To(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration) => Rotate(() => getter(), v => setter(v), endValue, duration, null);
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration) => Make(() => startValue, v => setter(v), endValue, duration, F);
        public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration) =>
            Make(() => getter().a, a => { var c = getter(); c.a = a; setter(c); }, endValue, duration, F);

        public static Sequence Sequence() => TweenManager.Add(new Sequence(), null);

        public static int Kill(object targetOrId, bool complete = false) => TweenManager.Kill(targetOrId, complete);

        // Rotation tweens go the short way round on each axis, from the current euler angles to the end ones.
        internal static Tweener Rotate(Func<Quaternion> getter, Action<Quaternion> setter, Vector3 end, float duration, object target)
        {
            Vector3 from = default, delta = default;
            var t = (TweenerCore<float>)Make(() => 0f, v => setter(Quaternion.Euler(from + delta * v)), 1f, duration, F, target);
            t.onStartup = () =>
            {
                from = getter().eulerAngles;
                Vector3 d = end - from;
                delta = new Vector3(Short(d.x), Short(d.y), Short(d.z));
            };
            return t;
        }

        static float Short(float d) { d %= 360; return d > 180 ? d - 360 : d < -180 ? d + 360 : d; }
    }

    public static class DOVirtual
    {
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            var s = DOTween.Sequence();
            s.delay = delay;
            s.unscaled = ignoreTimeScale;
            s.onComplete = callback;
            return s;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; t.curve = null; return t; }
        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween { t.curve = animCurve; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops == 0 ? 1 : loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loopType = loopType; return t.SetLoops(loops); }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.unscaled = isIndependentUpdate; return t; }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }
        public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }

        public static Tweener From(this Tweener t) { t.MakeFrom(); return t; }

        public static Sequence Append(this Sequence s, Tween t) { s.Add(s.duration, t, null); return s; }
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) { s.Add(atPosition, t, null); return s; }
        public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { s.Add(s.duration, null, callback); return s; }
        public static Sequence InsertCallback(this Sequence s, float atPosition, TweenCallback callback) { s.Add(atPosition, null, callback); return s; }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || t.killed) return;
            if (complete) t.Complete();
            t.Kill();
        }

        public static void Complete(this Tween t)
        {
            if (t != null && !t.killed && t.loops >= 0) t.Goto(t.delay + t.Full);
        }

        public static bool IsActive(this Tween t) => t != null && !t.killed;
        public static T Play<T>(this T t) where T : Tween { t.playing = true; return t; }
        public static T Pause<T>(this T t) where T : Tween { t.playing = false; return t; }
    }

    public static class ShortcutExtensions
    {
        static Tweener Pos(Transform tr, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration) => DOTween.Make(get, set, end, duration, DOTween.V3, tr);
        static Tweener Axis(Transform tr, Func<Vector3> get, Action<Vector3> set, int axis, float end, float duration) =>
            DOTween.Make(() => { var p = get(); return axis == 0 ? p.x : axis == 1 ? p.y : p.z; },
                v => { var p = get(); if (axis == 0) p.x = v; else if (axis == 1) p.y = v; else p.z = v; set(p); }, end, duration, DOTween.F, tr);

        /// <summary>
        /// Here and in every shortcut below that takes it, snapping is accepted but ignored; in
        /// DOTween, true makes the tweened values snap to whole numbers.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => Pos(target, () => target.position, v => target.position = v, endValue, duration);
        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.position, v => target.position = v, 0, endValue, duration);
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) => Pos(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.localPosition, v => target.localPosition = v, 0, endValue, duration);
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.localPosition, v => target.localPosition = v, 1, endValue, duration);
        public static Tweener DOLocalMoveZ(this Transform target, float endValue, float duration, bool snapping = false) => Axis(target, () => target.localPosition, v => target.localPosition = v, 2, endValue, duration);
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) => Pos(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        public static Tweener DOScale(this Transform target, float endValue, float duration) => target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        public static Tweener DOScaleX(this Transform target, float endValue, float duration) => Axis(target, () => target.localScale, v => target.localScale = v, 0, endValue, duration);
        public static Tweener DOScaleY(this Transform target, float endValue, float duration) => Axis(target, () => target.localScale, v => target.localScale = v, 1, endValue, duration);
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration) => DOTween.Rotate(() => target.rotation, v => target.rotation = v, endValue, duration, target);
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration) => DOTween.Rotate(() => target.localRotation, v => target.localRotation = v, endValue, duration, target);

        // Punch: swings about the start position by punch, fading out, and ends where it started.
        public static Tweener DOPunchPosition(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1, bool snapping = false) =>
            Offset(target, t => punch * ((float)Math.Sin(t * Math.PI * (vibrato + 1) / 2) * (1 - t)), duration);

        /// <summary>
        /// randomness and snapping are ignored: each step takes an independent random offset on
        /// each axis within strength, while in DOTween randomness limits how far the shake's
        /// direction may turn from one step to the next.
        /// </summary>
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) =>
            target.DOShakePosition(duration, new Vector3(strength, strength, strength), vibrato, randomness, snapping, fadeOut);

        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true) =>
            Offset(target, Shake(strength, vibrato, duration, fadeOut), duration);

        /// <summary>
        /// randomness is ignored here as well, and each axis gets its own independent random angle
        /// within strength.
        /// </summary>
        public static Tweener DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool fadeOut = true)
        {
            Quaternion from = default;
            var shake = Shake(strength, vibrato, duration, fadeOut);
            var t = (TweenerCore<float>)DOTween.Make(() => 0f, v => target.localRotation = from * Quaternion.Euler(shake(v)), 1f, duration, DOTween.F, target);
            t.onStartup = () => from = target.localRotation;
            return t.SetEase(Ease.Linear);
        }

        static readonly System.Random rnd = new System.Random();

        // Shake: a new random offset within strength at each of vibrato*duration steps, fading to zero.
        static Func<float, Vector3> Shake(Vector3 strength, int vibrato, float duration, bool fadeOut)
        {
            int steps = Math.Max(1, (int)(vibrato * duration));
            var offs = new Vector3[steps];
            for (int i = 0; i < steps; i++)
                offs[i] = new Vector3(strength.x * (float)(rnd.NextDouble() * 2 - 1), strength.y * (float)(rnd.NextDouble() * 2 - 1), strength.z * (float)(rnd.NextDouble() * 2 - 1));
            return t => t >= 1 ? Vector3.zero : offs[Math.Min(steps - 1, (int)(t * steps))] * (fadeOut ? 1 - t : 1);
        }

        static Tweener Offset(Transform target, Func<float, Vector3> offset, float duration)
        {
            Vector3 from = default;
            var t = (TweenerCore<float>)DOTween.Make(() => 0f, v => target.localPosition = from + offset(v), 1f, duration, DOTween.F, target);
            t.onStartup = () => from = target.localPosition;
            return t.SetEase(Ease.Linear);
        }

        public static Tweener DOFade(this Material target, float endValue, float duration) =>
            DOTween.Make(() => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration, DOTween.F, target);
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
            DOTween.Make(() => target.alpha, v => target.alpha = v, endValue, duration, DOTween.F, target);
        public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
            DOTween.Make(() => target.color.a, a => { var c = target.color; c.a = a; target.color = c; }, endValue, duration, DOTween.F, target);
        public static Tweener DOColor(this Graphic target, Color endValue, float duration) =>
            DOTween.Make(() => target.color, v => target.color = v, endValue, duration, DOTween.C, target);
        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) =>
            DOTween.Make(() => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, DOTween.V2, target);
        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false) =>
            DOTween.Make(() => target.anchoredPosition.x, v => target.anchoredPosition = new Vector2(v, target.anchoredPosition.y), endValue, duration, DOTween.F, target);
        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false) =>
            DOTween.Make(() => target.sizeDelta, v => target.sizeDelta = v, endValue, duration, DOTween.V2, target);
    }

    // There are no waypoints here (they are prefab data): the path keeps the object where it is for its duration, then completes.
    public class DOTweenPath : MonoBehaviour
    {
        public float duration = 1;
        public UnityEvent onComplete = new UnityEvent();

        public void DORestart(bool fromHere = false)
        {
            TweenManager.Kill(this, false);
            var s = TweenManager.Add(new Sequence(), this);
            s.Add(duration, null, null);
            s.onComplete = () => onComplete.Invoke();
        }
    }
}
