/*
 * Keeps a list of coroutine objects and advances each one a step per OnUpdate call, passing the
 * elapsed frame time so timed waits can count down. StartCoroutine wraps an enumerator through
 * CreateObject and appends it. OnUpdate drops entries that ran to their end and fires their end
 * callbacks. StopCoroutine and Clear destroy entries without firing callbacks.
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace GALRALIX.Core
{
    public class CoroutineManager
    {
        protected List<ICoroutineObject> coroutineList;
        public CoroutineManager()
        {
            coroutineList = new List<ICoroutineObject>();
        }
        public virtual void StartCoroutine(IEnumerator routine)
        {
            StartCoroutine(routine, null);
        }
        /// <summary>
        /// An enumerator that matches a listed one by Equals is ignored, so the same routine is not
        /// stepped twice per update.
        /// </summary>
        public virtual void StartCoroutine(IEnumerator routine, Action endCallBack)
        {
            for (int i = 0; i < coroutineList.Count; i++)
            {
                ICoroutineObject od = coroutineList[i];
                if (od.Enumerator.Equals(routine))
                {
                    return;
                }
            }
            coroutineList.Add(CreateObject(routine, endCallBack));
        }

        /// <summary>
        /// Subclasses can override this to supply their own ICoroutineObject.
        /// </summary>
        protected virtual ICoroutineObject CreateObject(IEnumerator routine, Action endCallBack)
        {
            return new CoroutineObject(routine, endCallBack);
        }

        /// <summary>
        /// Only the first match is destroyed and removed, and its end callback is not invoked.
        /// </summary>
        public void StopCoroutine(IEnumerator routine)
        {
            for (int i = 0; i < coroutineList.Count; i++)
            {
                ICoroutineObject o = coroutineList[i];
                if (o.Enumerator.Equals(routine))
                {
                    o.Destroy();
                    coroutineList.RemoveAt(i);
                    break;
                }
            }
        }

        public void Clear()
        {
            foreach (ICoroutineObject o in coroutineList)
            {
                o.Destroy();
            }
            coroutineList.Clear();
        }

        public void OnUpdate(float deltaTime)
        {
            if (coroutineList.Count <= 0)
                return;

            for (int i = 0; i < coroutineList.Count; i++)
            {
                ICoroutineObject o = coroutineList[i];
                o.MoveNext(deltaTime);
                // A routine that ran out is flagged destroyed but keeps its enumerator, so it
                // takes this branch, and its callback runs before removal.
                if (o.IsDestroy && o.Enumerator != null)
                {
                    if (o.EndCallBack != null)
                    {
                        o.EndCallBack();
                    }
                    coroutineList.RemoveAt(i);
                    // Stepping back keeps the next entry from being skipped: removing A from [A,
                    // B, C] at i = 0 gives i = -1, and the loop increment returns to 0, now B.
                    i--;
                }
            }
        }

        public int Count 
        {
            get 
            {
                return coroutineList.Count;
            }
        }
    }
}
