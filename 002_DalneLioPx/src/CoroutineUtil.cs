using System.Collections;
using UnityEngine;

namespace DalneLio
{
    /// <summary>
    /// Runs coroutines for code that is not a MonoBehaviour, or that must outlive the object starting them, on the
    /// one CoroutineUtil of the boot scene.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ CoroutineUtil ")]
    public class CoroutineUtil : Singleton<CoroutineUtil>
    {
        public static Coroutine StartMonoCoroutine(IEnumerator routine)
        {
            return Instance.StartCoroutine(routine);
        }

        public static void StopMonoCoroutine(IEnumerator routine)
        {
            Instance.StopCoroutine(routine);
        }

        public static void StopMonoCoroutineAll()
        {
            Instance.StopAllCoroutines();
        }

        /// <summary>
        /// Waits in unscaled real time, so it also ends while Time.timeScale is 0.
        /// </summary>
        public static IEnumerator WaitForRealSeconds(float time)
        {
            float end = Time.realtimeSinceStartup + time;
            while (Time.realtimeSinceStartup < end)
            {
                yield return null;
            }
        }
    }
}
