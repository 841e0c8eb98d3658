// Stand-in for Silverlight's Deployment and Dispatcher (System.Windows, System.Windows.Threading):
// one dispatcher thread runs the queued actions in turn, as the plug-in's UI thread does.
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Threading;

namespace System.Windows
{
    public class Deployment
    {
        private static readonly Deployment _current = new Deployment();

        private Deployment()
        {
            Dispatcher = new Dispatcher();
        }

        public static Deployment Current { get { return _current; } }

        public Dispatcher Dispatcher { get; private set; }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Thread _thread;

        internal Dispatcher()
        {
            Context = new DispatcherContext(this);
            _thread = new Thread(Run) { IsBackground = true, Name = "Dispatcher" };
            _thread.Start();
        }

        /// <summary>
        /// Posts to this dispatcher: the dispatcher thread's context, so that the service proxy
        /// raises its completed events there, as under Silverlight.
        /// </summary>
        internal SynchronizationContext Context { get; private set; }

        public void BeginInvoke(Action action)
        {
            _queue.Add(action);
        }

        internal bool CheckAccess()
        {
            return Thread.CurrentThread == _thread;
        }

        private void Run()
        {
            SynchronizationContext.SetSynchronizationContext(Context);
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception exception)
                {
                    Application.RaiseUnhandledException(exception);
                }
            }
        }

        private class DispatcherContext : SynchronizationContext
        {
            private readonly Dispatcher _dispatcher;

            public DispatcherContext(Dispatcher dispatcher)
            {
                _dispatcher = dispatcher;
            }

            public override void Post(SendOrPostCallback callback, object state)
            {
                _dispatcher.BeginInvoke(() => callback(state));
            }
        }
    }
}
