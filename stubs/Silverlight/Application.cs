// Stand-in for Silverlight's System.Windows.Application, which the browser plug-in hosts: the
// Silverlight runtime is served by no registry and does not run here. Only the members that the
// project calls, plus RaiseStartup and RaiseExit, which the host calls in the plug-in's place.
using System.Collections.Generic;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        private FrameworkElement _rootVisual;

        public Application()
        {
            Current = this;
            Resources = new Dictionary<object, object>();
        }

        public static Application Current { get; private set; }

        public Dictionary<object, object> Resources { get; private set; }

        /// <summary>
        /// Setting it shows the element, which raises its Loaded event.
        /// </summary>
        public FrameworkElement RootVisual
        {
            get { return _rootVisual; }
            set
            {
                _rootVisual = value;
                value.RaiseLoaded();
            }
        }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public void RaiseStartup()
        {
            if (Startup != null)
                Startup(this, new StartupEventArgs());
        }

        public void RaiseExit()
        {
            if (Exit != null)
                Exit(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stands in for the code that Silverlight's markup compiler generates from the
        /// application's XAML (an embedded resource named after the class): hooks the event
        /// handlers that its root element names and creates its resources.
        /// </summary>
        protected void InitializeComponent()
        {
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var assembly = GetType().Assembly;
            XElement root;
            using (var stream = assembly.GetManifestResourceStream(GetType().Name + ".xaml"))
                root = XElement.Load(stream);

            foreach (var name in new[] { "Startup", "Exit", "UnhandledException" })
            {
                var handler = root.Attribute(name);
                if (handler == null)
                    continue;
                var handlerEvent = typeof(Application).GetEvent(name);
                handlerEvent.AddEventHandler(this, Delegate.CreateDelegate(handlerEvent.EventHandlerType, this, handler.Value));
            }

            foreach (var resource in root.Elements(root.Name + ".Resources").Elements())
            {
                var typeNamespace = resource.Name.NamespaceName.Replace("clr-namespace:", "");
                var type = assembly.GetType(typeNamespace + "." + resource.Name.LocalName, true);
                Resources.Add(resource.Attribute(x + "Key").Value, Activator.CreateInstance(type));
            }
        }

        /// <summary>
        /// What the plug-in does with an exception that escapes the application's code.
        /// </summary>
        internal static void RaiseUnhandledException(Exception exception)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(exception);
            var application = Current;
            if (application != null && application.UnhandledException != null)
                application.UnhandledException(application, args);
            if (!args.Handled)
                Console.WriteLine("Unhandled exception: " + exception);
        }
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exception)
        {
            ExceptionObject = exception;
        }

        public Exception ExceptionObject { get; private set; }

        public bool Handled { get; set; }
    }
}
