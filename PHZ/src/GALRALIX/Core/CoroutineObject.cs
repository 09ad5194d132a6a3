/*
 * Wraps one enumerator as a frame-stepped coroutine: each MoveNext either ticks the wait object it
 * last yielded or advances the enumerator by one step. Yielding an IWaitCoroutine pauses the
 * routine until that object reports WaitDone, and any other yielded value resumes on the next
 * call. DSWaitForSeconds is such a wait object and counts down the delta times passed in.
 */
using System;
using System.Collections;


namespace GALRALIX.Core
{
    /// <summary>
    /// 协程对象.
    /// </summary>
    public class CoroutineObject : ICoroutineObject
    {
        /// <summary>
        /// 协程迭代器.
        /// </summary>
        private IEnumerator _enumer;

        /// <summary>
        /// 协程结束运行的回调函数.
        /// </summary>
        private Action _endCallBack;

        /// <summary>
        /// 是否已经销毁当前协程.
        /// </summary>
        private bool _dstroy;

        /// <summary>
        /// 当前等待的对象.
        /// </summary>
        private IWaitCoroutine _waitCoroutine;

        /// <summary>
        /// 构造一个协程对象.
        /// </summary>
        /// <param name="enumer">协程迭代器.</param>
        public CoroutineObject(IEnumerator enumer, Action endCallBack)
        {
            this._enumer = enumer;
            this._endCallBack = endCallBack;
        }

        /// <summary>
        /// 销毁协程.
        /// </summary>
        public virtual void Destroy()
        {
            // Disposing the pending wait and nulling the enumerator leaves the object flagged
            // destroyed with nothing left to step.
            if (_waitCoroutine != null)
            {
                _waitCoroutine.Dispose();
            }
            _waitCoroutine = null;
            _dstroy = true;
            _enumer = null;
        }

        /// <summary>
        /// Hook for subclasses, called only when a wait object has just been yielded.
        /// </summary>
        protected virtual void MoveNextObject(object nextObject)
        {
        }

        public void MoveNext(float deltaTime)
        {
            if (_waitCoroutine != null)
            {
                // A finished wait is cleared and the enumerator advances in this same call, so no
                // extra frame passes before the routine resumes.
                if (_waitCoroutine.WaitDone)
                {
                    _waitCoroutine = null;
                }
                else
                {
                    // Time counts only on calls after the yield: with a 1 second wait and 0.4 per
                    // call, the remaining time goes 0.6, 0.2, -0.2, and the fourth call resumes
                    // the routine.
                    _waitCoroutine.Update(deltaTime);
                    return;
                }
            }

            if (_enumer.MoveNext())
            {
                object current = _enumer.Current;
                if (current != null && (current is IWaitCoroutine))
                {
                    _waitCoroutine = (IWaitCoroutine)current;
                    MoveNextObject(current);
                }
            }
            else
            {
                // Ending keeps the enumerator set, which lets the manager tell a finished routine
                // from a stopped one.
                _dstroy = true;
            }
        }

        public IEnumerator Enumerator
        {
            get { return _enumer; }
        }

        public bool IsDestroy 
        {
            get { return _dstroy; }
        }

        public Action EndCallBack 
        {
            get { return _endCallBack; }
        }
    }

    public sealed class DSWaitForSeconds : IDisposable, IWaitCoroutine
    {
        private float _seconds;
        private float _currenTime;

        public DSWaitForSeconds(float seconds)
        {
            this._seconds = seconds;
            // Counting starts from the full duration, so zero or negative seconds make WaitDone
            // true at once.
            this._currenTime = this._seconds;
        }

        public bool WaitDone
        {
            get
            {
                return _currenTime <= 0f;
            }
        }

        public void Update(float deltaTime)
        {
            _currenTime -= deltaTime;
        }

        public void Dispose()
        {
        }
    }
}
