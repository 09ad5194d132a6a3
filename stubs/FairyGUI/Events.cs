/*
 * Stand-in for FairyGUI's event classes (EventDispatcher, EventListener, EventContext): a dispatcher
 * keeps, per event type, the callbacks added through its EventListeners. A call hands every callback
 * an EventContext with the sender and the data; callbacks may add or remove listeners while it runs.
 */
using System;
using System.Collections.Generic;

namespace FairyGUI
{
	public class EventContext
	{
		public EventDispatcher sender { get; internal set; }
		public object data { get; internal set; }
	}

	public class EventDispatcher
	{
		Dictionary<string, List<Delegate>> _callbacks;

		internal List<Delegate> Callbacks(string type, bool create)
		{
			List<Delegate> list = null;
			if (_callbacks == null)
			{
				if (!create)
					return null;
				_callbacks = new Dictionary<string, List<Delegate>>();
			}
			if (!_callbacks.TryGetValue(type, out list) && create)
			{
				list = new List<Delegate>();
				_callbacks.Add(type, list);
			}
			return list;
		}

		// Calls the type's callbacks as they stand when the call starts; returns whether any ran.
		internal bool Dispatch(string type, object data)
		{
			List<Delegate> list = Callbacks(type, false);
			if (list == null || list.Count == 0)
				return false;
			EventContext context = new EventContext();
			context.sender = this;
			context.data = data;
			foreach (Delegate d in list.ToArray())
			{
				EventCallback0 c0 = d as EventCallback0;
				if (c0 != null)
					c0();
				else
					((EventCallback1)d)(context);
			}
			return true;
		}
	}

	public class EventListener
	{
		readonly EventDispatcher _owner;
		readonly string _type;

		public EventListener(EventDispatcher owner, string type)
		{
			_owner = owner;
			_type = type;
		}

		public void Add(EventCallback0 callback)
		{
			AddDelegate(callback);
		}

		public void Add(EventCallback1 callback)
		{
			AddDelegate(callback);
		}

		public void Remove(EventCallback0 callback)
		{
			RemoveDelegate(callback);
		}

		public void Remove(EventCallback1 callback)
		{
			RemoveDelegate(callback);
		}

		public bool Call()
		{
			return _owner.Dispatch(_type, null);
		}

		public bool Call(object data)
		{
			return _owner.Dispatch(_type, data);
		}

		void AddDelegate(Delegate callback)
		{
			if (callback == null)
				return;
			List<Delegate> list = _owner.Callbacks(_type, true);
			list.Remove(callback);	// a callback is held once
			list.Add(callback);
		}

		void RemoveDelegate(Delegate callback)
		{
			List<Delegate> list = _owner.Callbacks(_type, false);
			if (list != null && callback != null)
				list.Remove(callback);
		}
	}
}
