/*
 * Pools event objects in a static stack so a dispatch does not allocate a new event each time.
 * Instances come only from Get and go back through Return.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace GALRALIX.Core
{
    public class DSEvent
    {
        static Stack<DSEvent> pool = new Stack<DSEvent>();

        private DSEvent()
        {
            Args = new List<object>();
        }
        public EventDispatcher Sender
        {
            get;
            internal set;
        }

        public List<object> Args
        {
            get;
            internal set;
        }

        public object Target
        {
            get;
            internal set;
        }

        public string EventType
        {
            get;
            internal set;
        }

        public override string ToString()
        {
            return EventType;
        }

        internal static DSEvent Get()
        {
            if (pool.Count > 0)
            {
                return pool.Pop();
            }
            return new DSEvent();
        }

        /// <summary>
        /// Fields are cleared on return, so an event must not be used after it goes back. Its Args
        /// list is kept and emptied rather than replaced.
        /// </summary>
        internal static void Return(DSEvent value)
        {
            pool.Push(value);
            value.Sender = null;
            value.EventType = null;
            value.Target = null;
            value.Args.Clear();
        }

    }
}
