// Stand-in for the Unity engine (UnityEngine.Events): UnityEvent and UnityAction, invoking the listeners saved in a prefab, then those added at run time.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

    // A listener saved in a prefab: the target's method, called with the event's argument when it takes one. Instantiate copies it
    // with the target mapped to the copy's component; RemoveAllListeners leaves it.
    [Serializable]
    public sealed class PersistentCall
    {
        public Object m_Target;
        public string m_MethodName;
    }

    public abstract class UnityEventBase
    {
        readonly List<Delegate> m_Calls = new List<Delegate>();
        [SerializeField] List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();

        internal void AddPersistent(Object target, string method) => m_PersistentCalls.Add(new PersistentCall { m_Target = target, m_MethodName = method });
        private protected void InvokePersistent(params object[] args)
        {
            foreach (var p in m_PersistentCalls.ToArray())
            {
                if (!p.m_Target) continue;
                var m = UnityLoop.Find(p.m_Target.GetType(), p.m_MethodName, args.Length > 0) ?? UnityLoop.Find(p.m_Target.GetType(), p.m_MethodName, false);
                try { m.Invoke(p.m_Target, m.GetParameters().Length > 0 ? args : null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            }
        }

        private protected void Add(Delegate call) { m_Calls.Add(call); }
        private protected void Remove(Delegate call) { m_Calls.RemoveAll(c => c.Equals(call)); }
        // Listeners added or removed while invoking take effect from the next Invoke; as in Unity, a listener whose target is a
        // destroyed object is not called.
        private protected Delegate[] Calls() { return m_Calls.FindAll(c => !(c.Target is Object o) || o).ToArray(); }
        public void RemoveAllListeners() { m_Calls.Clear(); }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }
        public void RemoveListener(UnityAction call) { Remove(call); }
        public void Invoke() { InvokePersistent(); foreach (UnityAction c in Calls()) c(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }
        public void RemoveListener(UnityAction<T0> call) { Remove(call); }
        public void Invoke(T0 arg0) { InvokePersistent(arg0); foreach (UnityAction<T0> c in Calls()) c(arg0); }
    }

    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { Add(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { Remove(call); }
        public void Invoke(T0 arg0, T1 arg1) { InvokePersistent(arg0, arg1); foreach (UnityAction<T0, T1> c in Calls()) c(arg0, arg1); }
    }

    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call) { Add(call); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2) { InvokePersistent(arg0, arg1, arg2); foreach (UnityAction<T0, T1, T2> c in Calls()) c(arg0, arg1, arg2); }
    }
}
