using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio
{
    /// <summary>
    /// Keeps instances of the pooled prefabs for reuse. Spawn takes a despawned instance of the prefab, or makes one
    /// from Resources (the prefab name is its path) as the pool preloads it (made, then parked inactive), and sends it OnSpawned; Despawn sends OnDespawned and parks the
    /// instance, inactive, under this object. Reset destroys every instance the pool made.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ PoolController ")]
    public class PoolController : Singleton<PoolController>
    {
        public enum Pools
        {
            Invalid,
            General,
            Combat,
            Empty
        }

        private readonly Dictionary<Transform, string> _prefabNames = new Dictionary<Transform, string>();
        private readonly Dictionary<string, List<Transform>> _despawned = new Dictionary<string, List<Transform>>();

        public static PoolController GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// Readies the pool for the next scene: unless isKeepPool is set, the instances of the previous scene are
        /// destroyed. Instances are made on their first Spawn, so nothing is preloaded; progress gets 1 a frame later.
        /// </summary>
        public IEnumerator InitPool(Pools pool, bool isKeepPool, Action<float> progress)
        {
            if (!isKeepPool)
            {
                Reset();
            }
            yield return null;
            progress(1f);
        }

        public void Reset()
        {
            foreach (Transform instance in _prefabNames.Keys)
            {
                if (instance != null) Destroy(instance.gameObject);
            }
            _prefabNames.Clear();
            _despawned.Clear();
        }

        public static Transform Spawn(string prefabName)
        {
            PoolController pool = Instance;
            Transform instance = null;
            List<Transform> despawned;
            if (pool._despawned.TryGetValue(prefabName, out despawned))
            {
                while (instance == null && despawned.Count > 0)
                {
                    instance = despawned[despawned.Count - 1];
                    despawned.RemoveAt(despawned.Count - 1);
                }
            }
            if (instance == null)
            {
                instance = Instantiate(Resources.Load<GameObject>(prefabName), pool.transform, false).transform;
                pool._prefabNames[instance] = prefabName;
                // Made as the pool preloads it: parked inactive first, so the views that skip their first OnEnable (the preload's) see
                // the spawn's.
                instance.gameObject.SetActive(false);
            }
            instance.gameObject.SetActive(true);
            instance.BroadcastMessage("OnSpawned");
            return instance;
        }

        public static void Despawn(GameObject instance, float delay = 0f)
        {
            if (instance != null) Despawn(instance.transform, delay);
        }

        /// <summary>
        /// An object the pool did not make is destroyed.
        /// </summary>
        public static void Despawn(Transform instance, float delay = 0f)
        {
            PoolController pool = Instance;
            if (delay > 0f)
            {
                pool.StartCoroutine(pool.CoDespawn(instance, delay));
                return;
            }
            if (instance == null) return;
            string prefabName;
            if (!pool._prefabNames.TryGetValue(instance, out prefabName))
            {
                Destroy(instance.gameObject);
                return;
            }
            List<Transform> despawned;
            if (!pool._despawned.TryGetValue(prefabName, out despawned))
            {
                pool._despawned[prefabName] = despawned = new List<Transform>();
            }
            if (despawned.Contains(instance)) return;
            instance.BroadcastMessage("OnDespawned");
            instance.gameObject.SetActive(false);
            instance.SetParent(pool.transform, false);
            despawned.Add(instance);
        }

        /// <summary>
        /// Despawns an instance of the General pool; instances are kept by prefab name, whatever their pool.
        /// </summary>
        public static void GeneralDespawn(Transform instance, float delay)
        {
            Despawn(instance, delay);
        }

        private IEnumerator CoDespawn(Transform instance, float delay)
        {
            yield return new WaitForSeconds(delay);
            Despawn(instance);
        }
    }
}
