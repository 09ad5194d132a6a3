/*
 * Recycles List<T> instances so callers can reuse lists instead of allocating new ones. The pool
 * is a list used as a stack: Release clears a list and appends it, and Claim takes from the end,
 * so the most recently released list comes back first. Claim(capacity) looks only at the newest 20
 * entries for one that is large enough, and otherwise enlarges the last one it checked.
 */
using System;
using System.Collections.Generic;

namespace GALRALIX.Core
{
    /// <summary>
    /// Pool for lists and arrays.
    /// Basic usage is
    /// ListPool<Vector3> listPool = new ListPool<Vector3>();
    /// List<Vector3> list = listPool.Claim();
    /// //Use the list
    /// for (int i=0;i<list.Count;i++) {
    /// //...
    /// }
    /// //Release it when you're done with it
    /// listPool.Release (list);
    /// <typeparam name="T">The type of the objects in the list</typeparam>
    /// </summary>
    public class ListPool<T>
    {
        /// <summary>
        /// Bounds the capacity search, so Claim(capacity) makes at most 20 checks however large the
        /// pool grows.
        /// </summary>
        private const int MaxCapacitySearchLength = 20;


        List<List<T>> pool;
        public ListPool()
        {
            pool = new List<List<T>>();
        }

        /// <summary>
        /// Claim a list.
        /// Returns an empty list.
        /// </summary>
        public List<T> Claim()
        {
            // Lists are cleared on Release, so the one returned here is empty.
            if (pool.Count > 0)
            {
                List<T> ls = pool[pool.Count - 1];
                pool.RemoveAt(pool.Count - 1);
                return ls;
            }
            else
                return new List<T>();
        }

        /// <summary>
        /// Claim a list.
        /// Returns an empty list with atleast the requested capacity.
        /// </summary>
        public List<T> Claim(int capacity)
        {
            if (pool.Count > 0)
            {
                List<T> closestList = null;
                int i = 0;
                // Loop through the last 20 items in the pool and return the first one with at least the requested capacity
                for (; i < pool.Count && i < MaxCapacitySearchLength; i++)
                {
                    // Walks backwards from the end, so i = 0 is the newest list.
                    closestList = pool[pool.Count - 1 - i];
                    if (closestList.Capacity >= capacity)
                    {
                        pool.RemoveAt(pool.Count - 1 - i);
                        return closestList;
                    }
                }

                // No adequate list found in the pool
                // So the last one checked is enlarged and taken out of the pool

                if (closestList == null) closestList = new List<T>(capacity);
                else
                {
                    // After the loop, i equals the number of lists checked, so the last one
                    // checked sits at index pool.Count - i. Example: a pool with capacities 4, 8,
                    // 2 and a request for 16 ends with i = 3, and the list at index 0 is enlarged
                    // to 16.
                    closestList.Capacity = capacity;
                    // The enlarged list's slot is overwritten with the last entry and the last
                    // entry is removed. This is a constant-time removal that changes pool order.
                    pool[pool.Count - i] = pool[pool.Count - 1];
                    pool.RemoveAt(pool.Count - 1);
                }

                return closestList;
            }
            else
            {
                return new List<T>(capacity);
            }
        }

        public void Release(List<T> list)
        {
            // Cleared before pooling, so every Claim hands out an empty list.
            list.Clear();

            // Check if the list already exists in the pool
            for (int i = 0; i < pool.Count; i++)
            {
                // Compares by reference; releasing the same list twice throws, and the check costs
                // time linear in the pool size.
                if (pool[i] == list)
                {
                    throw new InvalidOperationException("The List is released even though it is in the pool");
                }
            }


            pool.Add(list);
        }

        /// <summary>
        /// Clears the pool.
        /// This removes every cached list.
        /// </summary>
        public void Clear()
        {
            // Only drops the pooled references; lists already claimed are unaffected.
            pool.Clear();
        }

        /// <summary>
        /// Returns the number of lists in the pool.
        /// A lower value could mean that you are claiming more lists than you are releasing.
        /// </summary>
        /// <returns></returns>
        public int GetSize()
        {
            return pool.Count;
        }
    }
}
