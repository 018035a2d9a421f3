using UnityEngine;

/// <summary>
/// Be aware this will not prevent a non singleton constructor
///   such as `T myT = new T();`
/// To prevent that, add `protected T () {}` to your singleton class.
/// 
/// As a note, this is made as MonoBehaviour because we need Coroutines.
/// </summary>
public abstract class Singleton<T> : MonoBehaviour
    where T : MonoBehaviour
{
    private static T _instance;

    protected Singleton() { }

    public static T Instance
    {
        get
        {
            if (Singleton<T>._instance == null)
            {
                // FindObjectOfType searches only active objects, so an inactive instance is not
                // found.
                Singleton<T>._instance = (T)FindObjectOfType(typeof(T));

                if (Singleton<T>._instance == null)
                {
                    Debug.LogError("An _instance of " + typeof(T) +
                       " is needed in the scene, but there is none.");
                }
            }
            
            return Singleton<T>._instance;
        }
    }
    
    protected virtual void OnDestroy()
    {
        // Clears the cache so the next access searches the scene again instead of holding a
        // destroyed object.
        Singleton<T>._instance = null;
    }
}
