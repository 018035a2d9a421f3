// Stand-in for DOTween (DG.Tweening): tweens and sequences, advanced each frame with Unity's time by a hidden updater object.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only these eases exist in this stub; DOTween's own Ease enum has many more, such as InSine,
    /// OutSine and Flash.
    /// </summary>
    public enum Ease { Unset, Linear, OutQuad, InCubic, OutCubic, InQuart, OutQuart, OutQuint, OutExpo, InCirc, InOutSine, InBack, OutBack, InElastic, OutElastic, InOutElastic, OutBounce, InOutBounce }

    public enum LoopType { Restart, Yoyo }

    public abstract class Tween
    {
        internal object target;
        internal float delay, duration, elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal AnimationCurve curve;
        internal bool unscaled, autoKill = true, playing = true, started, complete, killed, inSequence;
        internal TweenCallback onComplete, onStepComplete;

        internal float Full => loops < 0 ? float.PositiveInfinity : duration * loops;

        internal virtual void Startup() { }
        internal abstract void Apply(float eased);

        // Moves the tween to e seconds after it was started (delay included), firing the callbacks it passes going forward.
        internal void Goto(float e)
        {
            if (killed) return;
            float prev = elapsed - delay, t = e - delay;
            elapsed = e;
            if (t < 0) return;
            if (target is UnityEngine.Object o && o == null) { Kill(); return; }
            if (!started) { started = true; Startup(); }
            bool inf = loops < 0 && duration > 0;
            int n = Math.Max(loops, 1);
            float full = inf ? float.PositiveInfinity : duration * n;
            bool end = t >= full;
            int loop = end ? n - 1 : (int)(t / duration);
            int prevLoop = prev < 0 || duration <= 0 ? 0 : (int)(Math.Min(prev, full) / duration);
            for (int l = prevLoop; l < loop; l++)
            {
                Apply(Eval(loopType == LoopType.Yoyo && l % 2 == 1 ? 0 : 1));
                Call(onStepComplete);
                Restarted();
            }
            float frac = end ? 1 : t / duration - loop;
            Apply(Eval(loopType == LoopType.Yoyo && loop % 2 == 1 ? 1 - frac : frac));
            if (!end) { complete = false; return; }
            if (complete) return;
            complete = true;
            Call(onStepComplete);
            Call(onComplete);
            if (autoKill && !inSequence) Kill();
        }

        float Eval(float x) => curve != null ? curve.Evaluate(x) : Eases.Get(ease, x);

        internal virtual void Restarted() { }

        internal static void Call(TweenCallback cb)
        {
            if (cb == null) return;
            try { cb(); }
            catch (Exception e) { UnityLoop.Exceptions.Add(e); Debug.LogWarning("An error inside a tween callback was taken care of: " + e); }
        }

        internal void Kill()
        {
            killed = true;
            TweenManager.tweens.Remove(this);
        }
    }

    public abstract class Tweener : Tween
    {
        internal virtual void MakeFrom() { }
    }

    internal sealed class TweenerCore<T> : Tweener
    {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly Func<T, T, float, T> lerp;
        internal T start, end;

        internal TweenerCore(Func<T> getter, Action<T> setter, T end, float duration, Func<T, T, float, T> lerp)
        {
            this.getter = getter; this.setter = setter; this.end = end; this.duration = duration; this.lerp = lerp;
        }

        internal Action onStartup;
        bool isFrom;

        internal override void Startup()
        {
            if (!isFrom) start = getter();
            onStartup?.Invoke();
        }

        internal override void MakeFrom()
        {
            isFrom = true;
            start = end;
            end = getter();
            try { setter(start); } catch (Exception) { Kill(); }
        }

        internal override void Apply(float eased)
        {
            try { setter(lerp(start, end, eased)); }
            catch (Exception e) { Debug.LogWarning("A tween's target failed and the tween was killed: " + e.Message); Kill(); }
        }
    }

    public sealed class Sequence : Tween
    {
        readonly List<(float at, Tween tween, TweenCallback cb)> items = new List<(float, Tween, TweenCallback)>();
        readonly HashSet<int> fired = new HashSet<int>();

        internal Sequence() { ease = Ease.Linear; }

        internal void Add(float at, Tween t, TweenCallback cb)
        {
            if (t != null)
            {
                TweenManager.tweens.Remove(t);
                t.inSequence = true;
                duration = Math.Max(duration, at + t.delay + t.Full);
            }
            else duration = Math.Max(duration, at);
            items.Add((at, t, cb));
        }

        internal override void Apply(float eased)
        {
            float pos = eased * duration;
            for (int i = 0; i < items.Count; i++)
            {
                var it = items[i];
                if (it.tween != null) it.tween.Goto(pos - it.at);
                else if (pos >= it.at && fired.Add(i)) Call(it.cb);
            }
        }

        internal override void Restarted()
        {
            fired.Clear();
            foreach (var it in items)
                if (it.tween != null) { it.tween.elapsed = 0; it.tween.complete = false; }
        }
    }

    internal sealed class DOTweenComponent : MonoBehaviour
    {
        /// <summary>
        /// Every tween in this stub advances in Update; DOTween can also run tweens in LateUpdate
        /// or FixedUpdate, and this stub has no way to choose those.
        /// </summary>
        void Update() => TweenManager.Update();
    }

    internal static class TweenManager
    {
        internal static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent updater;

        internal static T Add<T>(T t, object target) where T : Tween
        {
            if (updater == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                updater = go.AddComponent<DOTweenComponent>();
            }
            t.target = target;
            tweens.Add(t);
            return t;
        }

        internal static void Update()
        {
            foreach (var t in tweens.ToArray())
                if (!t.killed && t.playing && !t.complete)
                    t.Goto(t.elapsed + (t.unscaled ? Time.unscaledDeltaTime : Time.deltaTime));
        }

        internal static int Kill(object targetOrId, bool complete)
        {
            int n = 0;
            foreach (var t in tweens.ToArray())
            {
                if (t.killed || !(ReferenceEquals(t, targetOrId) || ReferenceEquals(t.target, targetOrId))) continue;
                if (complete && t.loops >= 0) t.Goto(t.delay + t.Full);
                t.Kill();
                n++;
            }
            return n;
        }
    }

    internal static class Eases
    {
        const float C1 = 1.70158f, C3 = C1 + 1, C4 = 2 * Mathf.PI / 3, C5 = 2 * Mathf.PI / 4.5f;

        internal static float Get(Ease e, float x)
        {
            float y = 1 - x;
            switch (e)
            {
                case Ease.Linear: return x;
                case Ease.InCubic: return x * x * x;
                case Ease.OutCubic: return 1 - y * y * y;
                case Ease.InQuart: return x * x * x * x;
                case Ease.OutQuart: return 1 - y * y * y * y;
                case Ease.OutQuint: return 1 - y * y * y * y * y;
                case Ease.OutExpo: return x >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * x);
                case Ease.InCirc: return 1 - (float)Math.Sqrt(1 - x * x);
                case Ease.InOutSine: return -((float)Math.Cos(Math.PI * x) - 1) / 2;
                case Ease.InBack: return C3 * x * x * x - C1 * x * x;
                case Ease.OutBack: return 1 - C3 * y * y * y + C1 * y * y;
                case Ease.InElastic: return x <= 0 || x >= 1 ? x : -(float)(Math.Pow(2, 10 * x - 10) * Math.Sin((10 * x - 10.75) * C4));
                case Ease.OutElastic: return x <= 0 || x >= 1 ? x : (float)(Math.Pow(2, -10 * x) * Math.Sin((10 * x - 0.75) * C4)) + 1;
                case Ease.InOutElastic:
                    if (x <= 0 || x >= 1) return x;
                    return x < 0.5f ? -(float)(Math.Pow(2, 20 * x - 10) * Math.Sin((20 * x - 11.125) * C5)) / 2
                        : (float)(Math.Pow(2, -20 * x + 10) * Math.Sin((20 * x - 11.125) * C5)) / 2 + 1;
                case Ease.OutBounce: return Bounce(x);
                case Ease.InOutBounce: return x < 0.5f ? (1 - Bounce(1 - 2 * x)) / 2 : (1 + Bounce(2 * x - 1)) / 2;
                default: return 1 - y * y;
            }
        }

        static float Bounce(float x)
        {
            const float n = 7.5625f, d = 2.75f;
            if (x < 1 / d) return n * x * x;
            if (x < 2 / d) return n * (x -= 1.5f / d) * x + 0.75f;
            if (x < 2.5f / d) return n * (x -= 2.25f / d) * x + 0.9375f;
            return n * (x -= 2.625f / d) * x + 0.984375f;
        }
    }
}
