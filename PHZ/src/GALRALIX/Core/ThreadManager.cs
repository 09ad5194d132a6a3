/*
 * Runs a single background thread that executes queued send delegates in order. EnqueueSend wraps
 * a delegate and its message in a pooled holder and adds it to a locked queue. The worker wakes
 * every 5 ms, drains the whole queue under the same lock and calls each delegate with its message.
 * Nothing is processed before Start, and Stop ends the loop at once; the old worker is joined on a
 * separate thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace GALRALIX.Core
{
    /// <summary>
    /// 提供异步发送数据线程
    /// </summary>
    public class ThreadManager
    {
        /// <summary>
        /// Pairs a delegate with its argument; instances are recycled through pool.
        /// </summary>
        private class MessgaeThread
        {
            public Action<Message> _dataDelegate;
            public Message _message;
        }

        private bool _running;

        private Thread _outThread;
        
        /// <summary>
        /// Holders are reused instead of being allocated per send. MessgaeThreadGet takes from here
        /// and ProcessOutItem returns to it.
        /// </summary>
        private Stack<MessgaeThread> pool = new Stack<MessgaeThread>();
        
        // A queue of all pending posted methods/data objects to go out to clients
        private Queue<MessgaeThread> _outThreadQueue = new Queue<MessgaeThread>();

        // Locked when enqueueing and dequeing of the _outThreadQueue.
        private object _outQueueLocker = new object();

        // boolean to check and see if any out queue items are available to process.
        private bool _outHasQueuedItems;

        public ThreadManager()
        {
            
        }

        /// <summary>
        /// 声明对象
        /// </summary>
        /// <returns></returns>
        MessgaeThread MessgaeThreadGet()
        {
            lock (pool)
            {
                if (pool.Count > 0)
                {
                    return pool.Pop();
                }
            }

            return new MessgaeThread();
        }

        /// <summary>
        /// 回收对象
        /// </summary>
        /// <param name="value"></param>
        void MessgaeThreadReturn(MessgaeThread value)
        {
            // Both fields are cleared so a pooled holder keeps no reference to the old delegate or
            // message, before it goes back to the pool that sending threads take from.
            value._dataDelegate = null;
            value._message = null;
            lock (pool)
                pool.Push(value);
        }

        private static void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }

        private void OutThread()
        {
            // A worker that Stop has let go ends even when a later Start has set _running again.
            while (_running && _outThread == Thread.CurrentThread)
            {
                // Polling interval: a queued send waits up to about 5 ms before the worker picks
                // it up.
                Sleep(5);
                // The flag is read without the lock as a cheap check; the lock below guards the
                // actual drain.
                if (_outHasQueuedItems)
                {
                    lock (_outQueueLocker)
                    {
                        while (_outThreadQueue.Count > 0)
                        {
                            MessgaeThread item = _outThreadQueue.Dequeue();
                            ProcessOutItem(item);
                        }
                        // Cleared while the lock is still held. Because EnqueueSend sets the flag
                        // under the same lock, any later enqueue sets it again.
                        _outHasQueuedItems = false;
                    }
                }
            }
        }

        private void ProcessOutItem(MessgaeThread item)
        {
            Action<Message> del = item._dataDelegate;
            Message message = item._message;
            // The delegate and message are copied out first, because MessgaeThreadReturn nulls
            // them when recycling the holder.
            MessgaeThreadReturn(item);
            if (del != null)
            {
                del(message);
            }
        }

        public void Start()
        {
            // Repeated Start calls while running do nothing.
            if (_running)
            {
                return;
            }

            _running = true;
            // A new thread is created only when no worker exists.
            if (_outThread == null)
            {
                _outThread = new Thread(OutThread);
                _outThread.IsBackground = true;
                _outThread.Start();
            }
        }

        public void Stop()
        {
            // The flag and the handle are cleared here, so a Start right after creates a new
            // worker. Join runs on this extra thread, so Stop returns without waiting for the worker
            // to finish.
            _running = false;
            Thread stopThread = new Thread(StopThread);
            stopThread.Start(_outThread);
            _outThread = null;
        }

        /// <summary>
        /// 结束线程
        /// </summary>
        private void StopThread(object worker)
        {
            // The worker exits after its current sleep or drain. Items still queued at that moment
            // are not processed.
            if (worker != null)
            {
                ((Thread)worker).Join();
            }
        }

        /// <summary>
        /// 数据入列
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="message"></param>
        public void EnqueueSend(Action<Message> callback, Message message)
        {
            MessgaeThread item = MessgaeThreadGet();
            item._dataDelegate = callback;
            item._message = message;
            // The enqueue and the flag set happen together under the lock the worker drains with.
            lock (_outQueueLocker)
            {
                _outThreadQueue.Enqueue(item);
                _outHasQueuedItems = true;
            }
        }
    }
}
