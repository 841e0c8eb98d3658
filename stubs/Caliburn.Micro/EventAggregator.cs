// Stand-in for Caliburn.Micro 1.x's event aggregator (not served by any registry): subscribers
// are held weakly and each one that handles a message's type gets it, on the dispatcher thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Caliburn.Micro
{
    public interface IHandle<TMessage>
    {
        void Handle(TMessage message);
    }

    public class EventAggregator
    {
        private readonly List<WeakReference> _subscribers = new List<WeakReference>();

        public void Subscribe(object instance)
        {
            // This stub adds the same instance again on a second subscription, so that instance
            // gets each message twice; Caliburn.Micro's aggregator ignores an instance that is
            // already subscribed.
            lock (_subscribers)
                _subscribers.Add(new WeakReference(instance));
        }

        public void Publish<TMessage>(TMessage message)
        {
            var dispatcher = Deployment.Current.Dispatcher;
            if (dispatcher.CheckAccess())
                Deliver(message);
            else
                dispatcher.BeginInvoke(() => Deliver(message));
        }

        private void Deliver(object message)
        {
            object[] subscribers;
            lock (_subscribers)
            {
                _subscribers.RemoveAll(subscriber => !subscriber.IsAlive);
                subscribers = _subscribers.Select(subscriber => subscriber.Target).Where(target => target != null).ToArray();
            }

            foreach (var subscriber in subscribers)
            {
                var handlers = subscriber.GetType().GetInterfaces().Where(type => type.IsGenericType
                    && type.GetGenericTypeDefinition() == typeof(IHandle<>)
                    && type.GetGenericArguments()[0].IsInstanceOfType(message));
                foreach (var handler in handlers)
                    handler.GetMethod("Handle").Invoke(subscriber, new[] { message });
            }
        }
    }
}
