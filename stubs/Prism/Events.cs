// Stand-in for Prism's event aggregator (Prism.Events), which is not served by any registry:
// only the members the dock calls. Each published event really reaches its subscribers.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        /// <summary>
        /// One instance per event type, so publishers and subscribers meet on it.
        /// </summary>
        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out var existing))
                {
                    existing = new TEventType();
                    _events.Add(typeof(TEventType), existing);
                }
                return (TEventType)existing;
            }
        }
    }

    public abstract class EventBase
    {
    }

    public class PubSubEvent : EventBase
    {
        readonly List<Action> _subscribers = new List<Action>();

        public void Subscribe(Action action)
        {
            lock (_subscribers)
            {
                _subscribers.Add(action);
            }
        }

        /// <summary>
        /// Calls each subscriber on the publisher's thread, in the order they subscribed.
        /// </summary>
        public void Publish()
        {
            Action[] subscribers;
            lock (_subscribers)
            {
                subscribers = _subscribers.ToArray();
            }
            foreach (var subscriber in subscribers)
            {
                subscriber();
            }
        }
    }
}
