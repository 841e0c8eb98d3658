using System;
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;

namespace PicturePortfolio.Silverlight.Extension
{
    public delegate void CloseDelegate();

    /// <summary>
    /// Lets a view model close the popup that hosts it. ShowDialog fills in the delegate when the
    /// model implements this interface.
    /// </summary>
    public interface IChildWindow
    {
        CloseDelegate PopupCloseDelegate { set; get; }
    }

    /// <summary>
    ///  A custom window manager for child Popups
    /// </summary>
    public class PopupWindowManager : IWindowManager
    {
        #region Constructors and Destructors

        /// <summary>
        ///  The show window.
        /// </summary>
        /// <param name="model">
        ///  The model instance whose type will be used to locate the view.
        /// </param>
        public void ShowWindow(object model)
        {
            this.ShowDialog(model, null);  // just open as dialog as popup is useless here
        }

        /// <summary>
        ///  Shows a dialog.
        /// </summary>
        /// <param name = "rootModel">The root model.</param>
        /// <param name = "context">The context.</param>
        public void ShowDialog(object rootModel, object context)
        {
            // A located view that is not a UserControl becomes null here. That only fails below,
            // after the model has already been bound and activated.
            UserControl view = ViewLocator.LocateForModel(rootModel, null, context) as UserControl;

            ViewModelBinder.Bind(rootModel, view, null);

            if (rootModel is IActivate)
            {
                ((IActivate)rootModel).Activate();
            }

            if (view != null)
            {
                var popupChildWindow = new PopupChildWindow();
                // Hooked before Show so the model is deactivated when the window closes. The
                // handler unhooks itself afterwards.
                popupChildWindow.Closed += this.PopupChildWindowClosed;

                var childWindow = rootModel as IChildWindow;
                if (childWindow != null)
                {
                    // Points the model's delegate at this window's ClosePopup.
                    childWindow.PopupCloseDelegate = popupChildWindow.ClosePopup;
                }

                popupChildWindow.PopupContent.Content = view;
                popupChildWindow.Show();
            }
            else
            {
                throw new MissingMethodException("No view found");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///  If the popup window is closed
        /// </summary>
        /// <param name = "sender">The popup window</param>
        /// <param name = "e">Arguments for the event</param>
        private void PopupChildWindowClosed(object sender, EventArgs e)
        {
            if (sender is PopupChildWindow)
            {
                var popupWindow = sender as PopupChildWindow;
                // The ?. check skips this branch when there is no content. An AllActive conductor
                // has every active item deactivated with close set to true. The list is then
                // cleared so the closed window no longer holds those items.
                if ((popupWindow.PopupContent != null)
                    && (((FrameworkElement)popupWindow.PopupContent.Content)?.DataContext is Conductor<object>.Collection.AllActive))
                {
                    var collection =
                        ((FrameworkElement)popupWindow.PopupContent.Content).DataContext as Conductor<object>.Collection.AllActive;
                    foreach (var viewModel in collection.ActiveItems)
                    {
                        IDeactivate screenToTryToDeactivate = viewModel as IDeactivate;

                        if (screenToTryToDeactivate != null)
                        {
                            screenToTryToDeactivate.Deactivate(true);
                        }
                    }

                    collection.ActiveItems.Clear();
                    // Detaches the view from the closed window.
                    popupWindow.PopupContent.Content = null;
                }
                else if ((popupWindow.PopupContent != null)
                         && (popupWindow.PopupContent.Content != null))
                {
                    // Single view model case: it is deactivated with close set to true if it
                    // supports IDeactivate.
                    var viewModel = ((FrameworkElement)popupWindow.PopupContent.Content).DataContext;

                    IDeactivate screenToTryToDeactivate = viewModel as IDeactivate;

                    if (screenToTryToDeactivate != null)
                    {
                        screenToTryToDeactivate.Deactivate(true);
                    }

                    popupWindow.PopupContent.Content = null;
                }

                //Remove this method from the closed event.
                popupWindow.Closed -= this.PopupChildWindowClosed;
            }
        }

        #endregion
    }
}
