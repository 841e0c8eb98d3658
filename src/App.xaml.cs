/*
 * Application shell with empty startup and exit handlers. When no debugger is attached, its
 * unhandled-exception handler marks the error handled and queues ReportErrorToDOM on the
 * dispatcher. ReportErrorToDOM rethrows the message and stack trace as a JavaScript Error in the
 * hosting page, and swallows any failure while doing so.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.Windows.Threading;
using System.Diagnostics;

namespace PicturePortfolio
{
    public partial class App : Application
    {

        public App()
        {
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {


        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            if (!Debugger.IsAttached)
            {
                e.Handled = true;
                Deployment.Current.Dispatcher.BeginInvoke(() => ReportErrorToDOM(e));
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Quotes become apostrophes and CRLF becomes a literal backslash-n so the text
                // fits inside the double-quoted script string; for example Bad "x" CRLF at Foo
                // becomes Bad 'x'\nat Foo.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");

                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
