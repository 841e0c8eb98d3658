// Stand-in for the Silverlight-era Reactive Extensions (not served by any registry): the members
// that the project calls, in their old namespaces, each handing on to System.Reactive.
using System.Reactive;
using System.Reactive.Concurrency;

namespace System.Concurrency
{
    public static class Scheduler
    {
        public static IScheduler ThreadPool { get { return ThreadPoolScheduler.Instance; } }

        /// <summary>
        /// Runs the work on the dispatcher thread.
        /// </summary>
        public static IScheduler Dispatcher
        {
            get { return new SynchronizationContextScheduler(Windows.Deployment.Current.Dispatcher.Context); }
        }
    }
}

namespace System.Linq
{
    public static class Observable
    {
        /// <summary>
        /// The target's events of that name, each with its Sender and EventArgs.
        /// </summary>
        public static IObservable<EventPattern<TEventArgs>> FromEvent<TEventArgs>(object target, string eventName)
        {
            return Reactive.Linq.Observable.FromEventPattern<TEventArgs>(target, eventName);
        }

        public static IObservable<TSource> ObserveOn<TSource>(this IObservable<TSource> source, IScheduler scheduler)
        {
            return Reactive.Linq.Observable.ObserveOn(source, scheduler);
        }

        public static IObservable<TSource> SubscribeOn<TSource>(this IObservable<TSource> source, IScheduler scheduler)
        {
            return Reactive.Linq.Observable.SubscribeOn(source, scheduler);
        }

        public static IObservable<TResult> Select<TSource, TResult>(this IObservable<TSource> source, Func<TSource, TResult> selector)
        {
            return Reactive.Linq.Observable.Select(source, selector);
        }

        public static IObservable<TSource> Take<TSource>(this IObservable<TSource> source, int count)
        {
            return Reactive.Linq.Observable.Take(source, count);
        }
    }
}
