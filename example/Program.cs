// The host: does the Silverlight plug-in's part in starting the application, and no more. It
// creates App on the dispatcher thread and raises Startup, waits until the root view's photos and
// categories have loaded (10 seconds at most), prints what the root view shows, and ends the
// application. A message box or a report to the page is printed when it is shown.
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using PicturePortfolio.Silverlight.ViewModels;

namespace PicturePortfolio.Host
{
    public static class Program
    {
        public static void Main()
        {
            var dispatcher = Deployment.Current.Dispatcher;
            var photosLoaded = new ManualResetEvent(false);
            var categoriesLoaded = new ManualResetEvent(false);
            PortfolioContainerViewModel portfolio = null;
            dispatcher.BeginInvoke(() =>
            {
                new App().RaiseStartup();
                portfolio = (PortfolioContainerViewModel)Application.Current.RootVisual.DataContext;
                ((ThumbnailViewModel)portfolio.Activescreen).PropertyChanged += (sender, e) => photosLoaded.Set();
                ((CategoryListViewModel)portfolio.CategoriesView).PropertyChanged += (sender, e) => categoriesLoaded.Set();
            });
            WaitHandle.WaitAll(new WaitHandle[] { photosLoaded, categoriesLoaded }, TimeSpan.FromSeconds(10));

            var ended = new ManualResetEvent(false);
            dispatcher.BeginInvoke(() =>
            {
                var categories = ((CategoryListViewModel)portfolio.CategoriesView).Categories;
                Console.WriteLine("Root view: " + Application.Current.RootVisual.GetType().Name);
                Console.WriteLine("Admin buttons: " + portfolio.IsShowAdminFunctionality);
                Console.WriteLine("Photos: " + string.Join(", ", ((ThumbnailViewModel)portfolio.Activescreen).ThumbNails.Select(t => t.PhotoName)));
                Console.WriteLine("Categories: " + (categories == null ? "" : string.Join(", ", categories.Select(c => c.CategoryName))));
                Application.Current.RaiseExit();
                ended.Set();
            });
            ended.WaitOne();
        }
    }
}
