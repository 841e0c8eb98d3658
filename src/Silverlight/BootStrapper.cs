/*
 * Starts Caliburn.Micro with PortfolioContainerViewModel as the root view model. It turns any
 * unhandled exception into a message box, marking it handled and preferring the inner exception's
 * message when one exists.
 */
using PicturePortfolio.Silverlight.ViewModels;
using Caliburn.Micro;
using System.Windows;
using PicturePortfolio.Silverlight.Message;

namespace PicturePortfolio.Silverlight
{
    public class BootStrapper : Bootstrapper<PortfolioContainerViewModel>
    {
       protected override void OnUnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            base.OnUnhandledException(sender, e);
            e.Handled = true;
            MessageBox.Show((e.ExceptionObject.InnerException ?? e.ExceptionObject).Message);
        }
    }
}
