/*
 * Implements an event-driven state machine over boxed enum values. StateMachine keeps a list of
 * StateTransition records keyed by origin state and event, and AddTransition merges or replaces
 * records that share a key. DoEvent finds the record for the current state, moves to its target
 * and invokes its delegate with the given arguments. Transitions are stored by reference, so
 * editing a StateTransition after adding it changes the machine.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 描述状态转移的类
/// </summary>
public class StateMachine
{
    private List<StateTransition> transitionList;
    
    private Enum state;
    
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="originState">状态机初始状态</param>
    public StateMachine(Enum originState)
    { 
        transitionList=new List<StateTransition>();
        state = originState;
    }

    /// <summary>
    /// 当前状态
    /// </summary>
    public Enum State
    {
        get { return state; }
    }

    /// <summary>
    /// 添加状态转移
    /// </summary>
    /// <param name="transition">状态转移</param>
    public void AddTransition(StateTransition transition)
    {
        // For the same origin and event, an equal target merges the actions, which
        // Delegate.Combine allows only for matching delegate types; a different target replaces
        // both the target and the action.
        StateTransition curTransition=transitionList.Find(trans=>trans.OriginState.Equals(transition.OriginState) && trans.EventType.Equals(transition.EventType));
        if (curTransition == null)
        {
            transitionList.Add(transition);
        }
        else
        {
            if (curTransition.TargetState.Equals(transition.TargetState))
            {
                curTransition.Action = Delegate.Combine(curTransition.Action, transition.Action) as MulticastDelegate;
            }
            else
            {
                curTransition.TargetState = transition.TargetState;
                curTransition.Action = transition.Action;
            }
        }
    }

    public void RemoveTransition(Enum originState,Enum eventType)
    {
         transitionList.RemoveAll(trans => trans.OriginState.Equals(originState) && trans.EventType.Equals(eventType));
    }

    public void RemoveAction(Enum originState, Enum eventType, MulticastDelegate action)
    {
        StateTransition curTransition = transitionList.Find(trans => trans.OriginState.Equals(originState) && trans.EventType.Equals(eventType));
        if (curTransition != null && curTransition.Action != null)
        {
            // RemoveAll drops every occurrence of the given invocation list. Removing the last one
            // leaves Action null, and the transition itself stays in the list.
            curTransition.Action = Delegate.RemoveAll(curTransition.Action, action)as MulticastDelegate;
        }
    }

    /// <summary>
    /// 处理接收到的事件，并返回事件的具体执行结果
    /// </summary>
    /// <param name="eventType">事件类型</param>
    /// <param name="args">事件参数值序列[无参数时可为空]</param>
    /// <returns>事件的执行结果[无对象需回传时返回null]</returns>
    public object DoEvent(Enum eventType, params object[] args)
    {
        StateTransition curTransition = null;
        // Enum.Equals compares both the enum type and the value, so two enums with the same number
        // but different types never match.
        curTransition=transitionList.Find(trans => trans.OriginState.Equals(state) && trans.EventType.Equals(eventType));

        if (curTransition != null)
        {
            // The state changes before the action runs, so the action already sees the target as
            // State. A multicast action returns the last delegate's result, and an exception from
            // it arrives wrapped in TargetInvocationException after the state has already moved.
            // With no matching transition the state stays the same and null is returned.
            state = curTransition.TargetState;
            if (curTransition.Action != null)
            {
                return curTransition.Action.DynamicInvoke(args);
            }           
        }
        return null;
    }
}

/// <summary>
/// 描述状态转移的类
/// </summary>
public class StateTransition
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="originState">原状态</param>
    /// <param name="eventType">产生转移的事件类型</param>
    /// <param name="targetState">目标状态</param>
    /// <param name="action">状态转移的具体操作</param>
    public StateTransition(Enum originState, Enum eventType, Enum targetState, MulticastDelegate action)
    {
        OriginState = originState;
        EventType = eventType;
        TargetState = targetState;
        Action = action;
    }

    /// <summary>
    /// 状态转移的原状态
    /// </summary>
    public Enum OriginState
    {
        get;
        set;
    }

    /// <summary>
    /// 状态转移对应事件的类型
    /// </summary>
    public Enum EventType
    {
        get;
        set;
    }

    /// <summary>
    /// 状态转移的目标状态
    /// </summary>
    public Enum TargetState
    {
        get;
        set;
    }

    /// <summary>
    /// 状态转移的具体操作
    /// </summary>
    public MulticastDelegate Action
    {
        get;
        set;
    }
}
