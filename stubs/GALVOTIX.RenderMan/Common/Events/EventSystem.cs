// Plain stand-in for GALVOTIX.RenderMan's event system (the maker's 3D engine is not here): named
// events; each listener gets an event filter, subscribes callbacks to event names, and a triggered
// event calls every callback subscribed to its name at once.
using System;
using System.Collections.Generic;

namespace GALVOTIX.RenderMan.Common.Events
{
    public delegate void CallbackMethod(EventArgs args, object data);

    public interface IEventFilter
    {
        void Subscribe(string eventName, CallbackMethod callback);
        void UnsubscribeAll();
    }

    public class EventFilter : IEventFilter
    {
        private readonly List<KeyValuePair<string, CallbackMethod>> subscriptions = new List<KeyValuePair<string, CallbackMethod>>();

        public void Subscribe(string eventName, CallbackMethod callback)
        {
            subscriptions.Add(new KeyValuePair<string, CallbackMethod>(eventName, callback));
        }

        public void UnsubscribeAll()
        {
            subscriptions.Clear();
        }

        internal void Deliver(string eventName, EventArgs args, object data)
        {
            foreach (KeyValuePair<string, CallbackMethod> subscription in subscriptions.ToArray())
            {
                if (subscription.Key == eventName)
                    subscription.Value(args, data);
            }
        }
    }

    public class EventSystem
    {
        private readonly List<EventFilter> filters = new List<EventFilter>();

        public IEventFilter RegisterEventListener(object listener)
        {
            EventFilter filter = new EventFilter();
            filters.Add(filter);
            return filter;
        }

        public void TriggerEvent(string eventName)
        {
            TriggerEvent(eventName, null);
        }

        /// <summary>The data goes to the callbacks as it is (and as their EventArgs when it is one).</summary>
        public void TriggerEvent(string eventName, object data)
        {
            EventArgs args = data as EventArgs ?? EventArgs.Empty;
            foreach (EventFilter filter in filters.ToArray())
                filter.Deliver(eventName, args, data);
        }
    }
}
