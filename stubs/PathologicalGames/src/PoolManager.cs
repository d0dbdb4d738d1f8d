// Stands in for PathologicalGames' PoolManager: a SpawnPool registers in PoolManager.Pools under its poolName when
// it wakes (when none is set: its object's name less "Pool" and "(Clone)") and leaves when destroyed;
// Pools.Destroy(name) destroys that pool's object.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public static class PoolManager
    {
        public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
    }

    public class SpawnPoolsDict
    {
        private readonly Dictionary<string, SpawnPool> _pools = new Dictionary<string, SpawnPool>();

        public bool ContainsKey(string poolName)
        {
            return _pools.ContainsKey(poolName);
        }

        public bool Destroy(string poolName)
        {
            SpawnPool pool;
            if (!_pools.TryGetValue(poolName, out pool))
                return false;
            _pools.Remove(poolName);
            Object.Destroy(pool.gameObject);
            return true;
        }

        internal void Add(SpawnPool pool)
        {
            _pools[pool.poolName] = pool;
        }

        internal void Remove(SpawnPool pool)
        {
            SpawnPool held;
            if (_pools.TryGetValue(pool.poolName, out held) && ReferenceEquals(held, pool))
                _pools.Remove(pool.poolName);
        }
    }

    public class SpawnPool : MonoBehaviour
    {
        public string poolName = "";

        void Awake()
        {
            if (poolName == "")
                poolName = name.Replace("Pool", "").Replace("(Clone)", "");
            PoolManager.Pools.Add(this);
        }

        void OnDestroy()
        {
            PoolManager.Pools.Remove(this);
        }
    }
}
