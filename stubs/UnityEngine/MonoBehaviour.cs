// Stand-in for the Unity engine (UnityEngine): MonoBehaviour with coroutines, Invoke and the yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool registered, started;
        [NonSerialized] internal readonly List<Coroutine> routines = new List<Coroutine>();

        public bool useGUILayout { get; set; } = true;
        public static void print(object message) => Debug.Log(message);

        public Coroutine StartCoroutine(IEnumerator routine) => StartCoroutine(routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = UnityLoop.Find(GetType(), methodName, value != null);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            return StartCoroutine((IEnumerator)m.Invoke(this, value != null ? new[] { value } : null), methodName);
        }
        Coroutine StartCoroutine(IEnumerator routine, string name)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (destroyed || go == null || !go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + (go == null ? "" : go._name) + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = this, routine = routine, method = name };
            c.stack.Push(routine);
            routines.Add(c);
            UnityLoop.coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { foreach (var c in routines.ToArray()) if (c.routine == routine) c.Stop(); }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.owner == this) routine.Stop(); }
        public void StopCoroutine(string methodName) { foreach (var c in routines.ToArray()) if (c.method == methodName) c.Stop(); }
        public void StopAllCoroutines() { foreach (var c in routines.ToArray()) c.Stop(); }

        public void Invoke(string methodName, float time) => UnityLoop.invokes.Add(new UnityLoop.Timer { owner = this, method = methodName, at = Time.time + time, rate = -1 });
        public void InvokeRepeating(string methodName, float time, float repeatRate) => UnityLoop.invokes.Add(new UnityLoop.Timer { owner = this, method = methodName, at = Time.time + time, rate = repeatRate });
        public void CancelInvoke() => UnityLoop.invokes.RemoveAll(t => t.owner == this);
        public void CancelInvoke(string methodName) => UnityLoop.invokes.RemoveAll(t => t.owner == this && t.method == methodName);
        public bool IsInvoking(string methodName) => UnityLoop.invokes.Exists(t => t.owner == this && t.method == methodName);
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        public virtual bool isDone { get; internal set; }
        /// <summary>
        /// Progress is only ever 0 or 1 here, while Unity reports fractional progress while the
        /// operation runs.
        /// </summary>
        public float progress => isDone ? 1 : 0;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done, endOfFrame, begun;
        object wait;
        float until;
        int frame;

        internal void Stop()
        {
            done = true;
            owner.routines.Remove(this);
        }

        bool Waiting(bool atEndOfFrame)
        {
            if (endOfFrame) return !atEndOfFrame;
            if (atEndOfFrame || Time.frameCount <= frame) return true;
            switch (wait)
            {
                case WaitForSeconds _: return Time.time < until;
                case Coroutine c: return !c.done;
                case AsyncOperation a: return !a.isDone;
                // WaitForFixedUpdate and a yielded null both land here, so both resume on the next
                // frame. Unity resumes WaitForFixedUpdate after the next physics step instead.
                default: return false;
            }
        }

        internal void Step(bool atEndOfFrame = false)
        {
            if (done || (begun && Waiting(atEndOfFrame))) return;
            begun = true;
            endOfFrame = false;
            while (!done && stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); return; }
                if (done) return;
                if (!more) { stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator e2) { stack.Push(e2); continue; }
                wait = y;
                frame = Time.frameCount;
                if (y is WaitForSeconds w) until = Time.time + w.seconds;
                else if (y is WaitForEndOfFrame) endOfFrame = true;
                return;
            }
            Stop();
        }
    }
}
