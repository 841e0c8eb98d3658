/*
 * Provides the test bases. ServiceTest opens a photo service host and a proxy for each test, and
 * ApplicationTest adds starting the application and running code on its dispatcher thread. Service
 * operations report through completed events, so Complete turns one event into a task and waits on
 * it with a time limit. View-model reads and actions go through OnDispatcher, and values that
 * change after service callbacks are polled with Eventually. Console output is redirected into a
 * buffer so tests can search what was printed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reactive.Threading.Tasks;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.Extension;
using PicturePortfolio.Silverlight.Message;
using PicturePortfolio.Silverlight.ViewModels;
using PicturePortfolio.Silverlight.Views;
using PicturePortfolio.Web;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// A new, empty photo service for each test, and a client of its own.
    /// </summary>
    public abstract class ServiceTest : IDisposable
    {
        /// <summary>
        /// xUnit builds one class instance per test, so these initializers give every test its own
        /// host and client.
        /// </summary>
        protected readonly ServiceHost Service = PhotoService.Open();
        protected readonly PhotoServiceClient Client = new PhotoServiceClient();

        public virtual void Dispose()
        {
            Service.Close();
        }

        /// <summary>
        /// Starts an operation and gives the event args of its completed event.
        /// </summary>
        protected T Complete<T>(string completedEvent, Action start) where T : AsyncCompletedEventArgs
        {
            // Subscribing before start() matters, because an event raised earlier would be missed
            // and the wait would time out. Take(1) ends the sequence after the first event so that
            // ToTask completes.
            var completed = Observable.FromEvent<T>(Client, completedEvent).Take(1).ToTask();
            start();
            Assert.True(completed.Wait(TimeSpan.FromSeconds(10)), completedEvent + " did not arrive");
            return completed.Result.EventArgs;
        }

        protected void Run(string completedEvent, Action start)
        {
            // Passes only if the completed event carries no error.
            Assert.Null(Complete<AsyncCompletedEventArgs>(completedEvent, start).Error);
        }

        protected static Photo NewPhoto(string name, Category category)
        {
            // Fixed bytes: the full image is 1, 2, 3 and the thumbnail is 4. Other tests compare
            // against these values.
            return new Photo { Name = name, Category = category, ImageUpload = new byte[] { 1, 2, 3 }, ImageThumbNail = new byte[] { 4 } };
        }

        protected void SavePhotos(params Photo[] photos)
        {
            Run("SavePhotosCompleted", () => Client.SavePhotosAsync(photos.ToList()));
        }

        protected void SaveCategory(string name)
        {
            Run("SaveCategoryCompleted", () => Client.SaveCategoryAsync(new Category { CategoryName = name }));
        }
    }

    /// <summary>
    /// Starts the application as the host does and drives it on the dispatcher thread, with what
    /// the stand-ins print (message boxes, the page) captured.
    /// </summary>
    public abstract class ApplicationTest : ServiceTest
    {
        private readonly StringWriter _output = new StringWriter();
        /// <summary>
        /// Kept so that Dispose can restore the real console.
        /// </summary>
        private readonly TextWriter _console = Console.Out;

        protected ApplicationTest()
        {
            // Sets EventAggregationProvider's private static _eventAggregator to null, so the
            // application started by this test does not reuse what an earlier test left there.
            typeof(EventAggregationProvider).GetField("_eventAggregator", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Clears popups left by an earlier test, which Popup would otherwise find and
            // OpenPopups would otherwise count.
            OnDispatcher(() => ChildWindow.OpenWindows.Clear());
            // Synchronized because the dispatcher thread writes while the test thread reads.
            Console.SetOut(TextWriter.Synchronized(_output));
        }

        public override void Dispose()
        {
            Console.SetOut(_console);
            base.Dispose();
        }

        protected string Output()
        {
            return _output.ToString();
        }

        protected PortfolioContainerViewModel Start()
        {
            return OnDispatcher(() =>
            {
                // Runs startup as the host would. The root visual must then be a
                // PortfolioContainerView, and its DataContext is returned.
                new App().RaiseStartup();
                return (PortfolioContainerViewModel)Assert.IsType<PortfolioContainerView>(Application.Current.RootVisual).DataContext;
            });
        }

        protected static T OnDispatcher<T>(Func<T> function)
        {
            // Carries the result or the exception back to the test thread. An exception resurfaces
            // from Result wrapped in an AggregateException.
            var result = new TaskCompletionSource<T>();
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                try
                {
                    result.SetResult(function());
                }
                catch (Exception exception)
                {
                    result.SetException(exception);
                }
            });
            // Fails rather than hangs if the dispatcher never runs the function.
            Assert.True(result.Task.Wait(TimeSpan.FromSeconds(10)), "The dispatcher did not run the action");
            return result.Task.Result;
        }

        protected static void OnDispatcher(Action action)
        {
            // The 0 only fits the generic overload and is discarded.
            OnDispatcher(() => { action(); return 0; });
        }

        /// <summary>
        /// Waits until the value, read on the dispatcher thread, is the one expected.
        /// </summary>
        protected static void Eventually<T>(T expected, Func<T> actual)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            T value;
            // Each poll reads on the dispatcher and compares with object.Equals, so two equal
            // strings match. After ten seconds, Assert.Equal reports the last value read.
            while (!Equals(value = OnDispatcher(actual), expected) && DateTime.Now < deadline)
                Thread.Sleep(20);
            Assert.Equal(expected, value);
        }

        /// <summary>
        /// The model shown in the newest popup; read on the dispatcher thread.
        /// </summary>
        protected static object Popup()
        {
            // Throws if the newest window is not a PopupChildWindow whose content is a
            // FrameworkElement.
            return ((FrameworkElement)((PopupChildWindow)ChildWindow.OpenWindows.Last()).PopupContent.Content).DataContext;
        }

        protected static string Names(object thumbnails)
        {
            return string.Join(", ", ((ThumbnailViewModel)thumbnails).ThumbNails.Select(t => t.PhotoName));
        }

        protected static string Names(PortfolioContainerViewModel portfolio)
        {
            return Names(((CategoryListViewModel)portfolio.CategoriesView).Categories);
        }

        protected static string Names(List<Category> categories)
        {
            // Returns null while the list is not loaded, so Eventually keeps polling instead of
            // throwing.
            return categories == null ? null : string.Join(", ", categories.Select(c => c.CategoryName));
        }
    }
}
