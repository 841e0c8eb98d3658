/*
 * Checks what the started application shows, against a service seeded in the constructor with two
 * categories and three photos. One of the photos has no category. Each test starts the application
 * and polls the view models with Eventually, because the service calls complete asynchronously.
 */
using System.Windows;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.ViewModels;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// The start, and the gallery's photos: all of them or one category's.
    /// </summary>
    public class BrowseTests : ApplicationTest
    {
        /// <summary>
        /// Only CategoryName is set. The same instance is reused for robin.jpg here and for
        /// wren.jpg in the show-all test.
        /// </summary>
        private static readonly Category Birds = new Category { CategoryName = "Birds" };

        public BrowseTests()
        {
            // Everything is stored before Start, so the application's first load already sees it.
            SaveCategory("Birds");
            SaveCategory("Trees");
            // moon.jpg has no category. It is the photo expected when something that is not a
            // Category is selected.
            SavePhotos(NewPhoto("robin.jpg", Birds), NewPhoto("oak.jpg", new Category { CategoryName = "Trees" }), NewPhoto("moon.jpg", null));
        }

        [Fact]
        public void The_start_shows_every_photo_every_category_and_the_admin_buttons()
        {
            var portfolio = Start();

            Eventually("robin.jpg, oak.jpg, moon.jpg", () => Names(portfolio.Activescreen));
            Eventually("Birds, Trees", () => Names(portfolio));
            Assert.Equal(Visibility.Visible, portfolio.IsShowAdminFunctionality);
        }

        [Fact]
        public void Show_all_shows_the_photos_stored_since()
        {
            var portfolio = Start();
            Eventually("robin.jpg, oak.jpg, moon.jpg", () => Names(portfolio.Activescreen));
            // wren.jpg is stored after the first load, so it can only appear once ShowAllImage
            // asks the service again.
            SavePhotos(NewPhoto("wren.jpg", Birds));

            OnDispatcher(portfolio.ShowAllImage);

            Eventually("robin.jpg, oak.jpg, moon.jpg, wren.jpg", () => Names(portfolio.Activescreen));
        }

        [Fact]
        public void A_selected_category_shows_its_photos_and_anything_else_those_with_none()
        {
            var portfolio = Start();
            var categories = (CategoryListViewModel)portfolio.CategoriesView;
            Eventually("Birds, Trees", () => Names(portfolio));

            // Categories[0] is Birds, because categories are listed in the order they were saved.
            OnDispatcher(() => categories.CategorySelectionChanged(categories.Categories[0]));
            Eventually("robin.jpg", () => Names(portfolio.Activescreen));

            OnDispatcher(() => categories.CategorySelectionChanged("not a category"));
            Eventually("moon.jpg", () => Names(portfolio.Activescreen));
        }

        [Fact]
        public void With_the_service_down_the_start_shows_the_connection_error_and_reports_it_to_the_page()
        {
            // Closing the host first lets the same failing call be made directly, so its exact
            // message can be matched in the output.
            Service.Close();
            var connectionError = Complete<GetAllPhotosCompletedEventArgs>("GetAllPhotosCompleted", () => Client.GetAllPhotosAsync()).Error;

            Start();

            Eventually(true, () => Output().Contains("[MessageBox] " + connectionError.Message));
            Eventually(true, () => Output().Contains("[Page] throw new Error(\"Unhandled Error in Silverlight Application "));
        }
    }
}
