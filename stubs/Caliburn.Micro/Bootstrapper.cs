// Stand-in for Caliburn.Micro 1.x's bootstrapper, view locator, binder and window manager
// interface (not served by any registry), with only the members that the project calls.
using System;
using System.Windows;

namespace Caliburn.Micro
{
    public interface IWindowManager
    {
        void ShowDialog(object rootModel, object context);
    }

    public static class ViewLocator
    {
        /// <summary>
        /// A new X.Views.FooView from the model's assembly for a model X.ViewModels.FooViewModel;
        /// null where there is none.
        /// </summary>
        public static DependencyObject LocateForModel(object model, DependencyObject displayLocation, object context)
        {
            var modelName = model.GetType().FullName;
            if (!modelName.EndsWith("ViewModel"))
                return null;
            var viewName = modelName.Substring(0, modelName.Length - "Model".Length).Replace(".ViewModels.", ".Views.");
            var viewType = model.GetType().Assembly.GetType(viewName);
            return viewType == null ? null : (DependencyObject)Activator.CreateInstance(viewType);
        }
    }

    public static class ViewModelBinder
    {
        /// <summary>
        /// Makes the model the view's data context, and lets a screen know when its view loads.
        /// </summary>
        public static void Bind(object viewModel, DependencyObject view, object context)
        {
            var element = view as FrameworkElement;
            if (element == null)
                return;
            element.DataContext = viewModel;
            var screen = viewModel as Screen;
            if (screen != null)
                element.Loaded += (sender, e) => screen.ViewLoaded(element);
        }
    }

    /// <summary>
    /// On the application's Startup, shows the root model in its view as the root visual; routes
    /// the application's unhandled exceptions to OnUnhandledException.
    /// </summary>
    public class Bootstrapper<TRootModel> where TRootModel : new()
    {
        private readonly Application _application;

        public Bootstrapper()
        {
            _application = Application.Current;
            _application.Startup += OnStartup;
            _application.UnhandledException += OnUnhandledException;
        }

        protected virtual void OnUnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
        }

        private void OnStartup(object sender, StartupEventArgs e)
        {
            var rootModel = new TRootModel();
            var view = ViewLocator.LocateForModel(rootModel, null, null);
            ViewModelBinder.Bind(rootModel, view, null);
            _application.RootVisual = (FrameworkElement)view;
            var activate = rootModel as IActivate;
            if (activate != null)
                activate.Activate();
        }
    }
}
