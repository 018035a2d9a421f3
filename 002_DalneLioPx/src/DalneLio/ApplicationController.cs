/*
 * Lazily created, process-wide registry of IDisposable objects. Callers register objects and may
 * unregister them; DisposeAll disposes each entry in registration order and then empties the list.
 */
using System;
using System.Collections.Generic;

namespace DalneLio
{
    public class ApplicationController
    {
        private ApplicationController()
        {
            disposeList = new List<IDisposable>();
        }
        private static ApplicationController instance = null;
        public static ApplicationController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ApplicationController();
                }
                return instance;
            }
        }
        private List<IDisposable> disposeList = null;
        public static void RegisterDisposable(IDisposable disposableInstance)
        {
            // The Contains check keeps each object listed once, so registering it a second time
            // does nothing.
            if (!Instance.disposeList.Contains(disposableInstance))
            {
                Instance.disposeList.Add(disposableInstance);
            }
        }
        public static void UnRegisterDisposable(IDisposable disposableInstance)
        {
            if (Instance.disposeList.Contains(disposableInstance))
            {
                Instance.disposeList.Remove(disposableInstance);
            }
        }
        public static void DisposeAll()
        {
            Instance.disposeList.ForEach(disposableInstance =>
                { 
                    // A null reference can be registered, since Contains and Add accept null, and
                    // it is skipped here.
                    if (disposableInstance!=null)
                    {
                        disposableInstance.Dispose();
                    }
                });                               
            // After clearing, the registry is empty but stays usable for new registrations.
            Instance.disposeList.Clear();
        }
    }
}
