/*
 * Maps event type strings to multicast listener delegates and invokes them with a pooled DSEvent
 * whose Target is the object given to the constructor. The event goes back to the pool after
 * dispatch, so listeners may use it only during the call.
 */
using GALRALIX.Core;
using System;
using System.Collections;

namespace GALRALIX.Core
{
    // A listener delegate that receives a single DSEvent argument.
    public delegate void EventListenerDelegate(DSEvent evt);

	public class EventDispatcher
	{
        object _target;
        /// <summary>
        /// A missing key reads as null, which add, remove and dispatch all treat as having no
        /// listeners.
        /// </summary>
        Hashtable _listeners = new Hashtable();
		public EventDispatcher(object target)
		{
			_target = target;
		}


		public void AddEventListener(string eventType, EventListenerDelegate listener)
		{
			// Combining onto null yields the listener alone, and adding the same listener twice
			// makes it run twice per dispatch.
			var existingEvent = _listeners[eventType] as EventListenerDelegate;
			existingEvent += listener;
			_listeners[eventType] = existingEvent;
		}

        /// <summary>
        /// Sender and Target are overwritten here. The event returns to the pool after listeners
        /// run, and also when nobody listens.
        /// </summary>
        public void DispatchEvent(DSEvent evt)
        {
            var existingEvent = _listeners[evt.EventType] as EventListenerDelegate;
            if (existingEvent != null)
            {
                try
                {
                    evt.Target = _target;
                    evt.Sender = this;
                    existingEvent(evt);
                }
                catch (Exception ex)
                {
                    // The wrapper keeps the original as its inner exception and adds the event
                    // type to the message.
                    throw new Exception(" Error dispatching event " + evt.EventType + ": " + ex.Message + " " + ex.StackTrace, ex);
                }
            }
            DSEvent.Return(evt);
        }

        public void DispatchEvent(string type, params object[] args)
        {
            var existingEvent = _listeners[type] as EventListenerDelegate;
            if (existingEvent != null)
            {
                // An event is taken from the pool only when a listener exists, and the finally
                // block returns it even if a listener throws.
                DSEvent evt = DSEvent.Get();
                evt.EventType = type;
                evt.Sender = this;
                if (args != null && args.Length > 0)
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        evt.Args.Add(args[i]);
                    }
                }
                evt.Target = _target;
                try
                {
                    existingEvent(evt);
                }
                catch (Exception ex)
                {
                    throw new Exception(" Error dispatching event " + evt.EventType + ": " + ex.Message + " " + ex.StackTrace, ex);
                }
                finally
                {
                    DSEvent.Return(evt);
                }
            }
           
        }


        public void RemoveAllEventListener()
        {
            _listeners.Clear();
        }

        public void RemoveEventListener(string eventType, EventListenerDelegate listener)
        {
            var existingEvent = _listeners[eventType] as EventListenerDelegate;
            if (existingEvent != null)
            {
                existingEvent -= listener;
            }
            // Removing the last listener leaves the key stored with null, which later lookups
            // treat like a missing key.
            _listeners[eventType] = existingEvent;
   
        }

	}
}
