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

    // A listener saved in a prefab: the target's method, called with the argument saved with it (m_Mode: 0 none, 1 int, 2 float,
    // 3 string, 4 bool, 5 Object), else with the event's argument when it takes one. Instantiate copies it with the target and an
    // Object argument mapped to the copy's components; RemoveAllListeners leaves it.
    [Serializable]
    public sealed class PersistentCall
    {
        public Object m_Target;
        public string m_MethodName;
        public int m_Mode, m_IntArgument;
        public float m_FloatArgument;
        public string m_StringArgument;
        public bool m_BoolArgument;
        public Object m_ObjectArgument;
        internal object Argument => m_Mode == 1 ? m_IntArgument : m_Mode == 2 ? m_FloatArgument : m_Mode == 3 ? m_StringArgument : m_Mode == 4 ? (object)m_BoolArgument : m_Mode == 5 ? m_ObjectArgument : null;
    }

    public abstract class UnityEventBase
    {
        readonly List<Delegate> m_Calls = new List<Delegate>();
        [SerializeField] List<PersistentCall> m_PersistentCalls = new List<PersistentCall>();

        internal void AddPersistent(Object target, string method, object argument = null) => m_PersistentCalls.Add(new PersistentCall
        {
            m_Target = target, m_MethodName = method, m_Mode = argument is int ? 1 : argument is float ? 2 : argument is string ? 3 : argument is bool ? 4 : argument is Object ? 5 : 0,
            m_IntArgument = argument is int i ? i : 0, m_FloatArgument = argument is float f ? f : 0, m_StringArgument = argument as string, m_BoolArgument = argument is bool b && b,
            m_ObjectArgument = argument as Object,
        });
        private protected void InvokePersistent(params object[] args)
        {
            foreach (var p in m_PersistentCalls.ToArray())
            {
                if (!p.m_Target) continue;
                object[] a = p.Argument != null ? new[] { p.Argument } : args;
                var m = UnityLoop.Find(p.m_Target.GetType(), p.m_MethodName, a.Length > 0) ?? UnityLoop.Find(p.m_Target.GetType(), p.m_MethodName, false);
                try { m.Invoke(p.m_Target, m.GetParameters().Length > 0 ? a : null); }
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
