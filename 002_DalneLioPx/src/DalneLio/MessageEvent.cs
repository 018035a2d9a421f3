/*
 * UnityEvent subclasses with no arguments and with one to three arguments, adding no members of
 * their own.
 */
using UnityEngine;
using UnityEngine.Events;
namespace DalneLio
{
	public class MessageEvent : UnityEvent
	{
	}

	public class MessageEvent<T> : UnityEvent<T>
	{
	}

	public class MessageEvent<T0,T1> : UnityEvent<T0,T1>
	{
	}

	public class MessageEvent<T0,T1,T2> : UnityEvent<T0,T1,T2>
	{
	}
}
