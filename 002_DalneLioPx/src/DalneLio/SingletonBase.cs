/*
 * Lazily created singleton for each type. Each instance registers itself with
 * ApplicationController, and Dispose clears the cached instance so the next Instance access
 * creates a new one.
 */
using UnityEngine;
using System;

namespace DalneLio
{
	public abstract class SingletonBase<T> : IDisposable where T : new()
	{

		private static T instance;

		protected SingletonBase()
        {
            ApplicationController.RegisterDisposable(this);
		}

		public static T Instance {
			get {
				if (instance == null) {
					instance = new T();
				}
				return instance;
			}
		}

		public void Dispose () {
			instance = default(T);
		}
	}
}
