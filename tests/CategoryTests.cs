/*
 * Drives the category popup against a service seeded with one category, Birds. The constructor
 * starts the application, waits for the main list, opens the popup through CreateNewCategory and
 * keeps the popup's view model. Each test adds or deletes through that model, then checks both the
 * popup's list and the main list.
 */
using System.Collections.Generic;
using System.Linq;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.ViewModels;
using Xunit;

namespace PicturePortfolio.Tests
{
    /// <summary>
    /// The category popup: adding and deleting categories, and the main category list following.
    /// </summary>
    public class CategoryTests : ApplicationTest
    {
        private readonly PortfolioContainerViewModel _portfolio;
        private readonly AddEditCategoryViewModel _categories;

        public CategoryTests()
        {
            SaveCategory("Birds");
            _portfolio = Start();
            Eventually("Birds", () => Names(_portfolio));
            OnDispatcher(_portfolio.CreateNewCategory);
            // Popup reads ChildWindow.OpenWindows, so it runs on the dispatcher. The newest window
            // is the one CreateNewCategory just opened.
            _categories = (AddEditCategoryViewModel)OnDispatcher(Popup);
            // Waits for the popup's own category load before any test adds to it.
            Eventually("Birds", PopupNames);
        }

        private string PopupNames()
        {
            return Names(_categories.ExistingCategories);
        }

        /// <summary>
        /// Setting the name and adding happen in one dispatcher call, so AddCategory always sees
        /// the name just set.
        /// </summary>
        private void Add(string name)
        {
            OnDispatcher(() =>
            {
                _categories.CategoryName = name;
                _categories.AddCategory();
            });
        }

        [Fact]
        public void Added_categories_are_listed_in_the_popup_and_the_main_list()
        {
            Add("Trees");
            // Waiting here lets the first add's reload settle before the second add begins.
            Eventually("Birds, Trees", () => Names(_portfolio));
            Add("Clouds");

            // The popup's list is read once, without polling, because it is expected to hold
            // Clouds as soon as the add returns. The main list, by contrast, is awaited.
            Assert.Equal("Birds, Trees, Clouds", OnDispatcher(PopupNames));
            Eventually("Birds, Trees, Clouds", () => Names(_portfolio));
        }

        [Fact]
        public void A_deleted_category_is_gone_from_the_popup_the_main_list_and_the_service()
        {
            Add("Trees");
            Eventually("Birds, Trees", () => Names(_portfolio));

            var deleteButtonNotices = new List<bool>();
            // Subscribing, selecting, deleting and comparing all run in one dispatcher call, so no
            // service completion can run in between. The result tells whether CategoriesView was
            // replaced synchronously.
            var reloadedBeforeTheDeleteCompleted = OnDispatcher(() =>
            {
                var shown = _portfolio.CategoriesView;
                _categories.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == "EnableDisableDeleteButton")
                        deleteButtonNotices.Add(_categories.EnableDisableDeleteButton);
                };
                _categories.CategorySelectionChanged(_categories.ExistingCategories[0]);
                _categories.DeleteCategory();
                return _portfolio.CategoriesView != shown;
            });

            Assert.False(reloadedBeforeTheDeleteCompleted);
            // Selecting a category raises EnableDisableDeleteButton as true, and the delete then
            // raises it as false.
            Assert.Equal(new[] { true, false }, deleteButtonNotices);
            Assert.Equal("Trees", OnDispatcher(PopupNames));
            Eventually("Trees", () => Names(_portfolio));
            // Read straight from the service, so the delete is shown to be stored and not only
            // dropped from the view models.
            var stored = Complete<GetCategoriesCompletedEventArgs>("GetCategoriesCompleted", () => Client.GetCategoriesAsync()).Result;
            Assert.Equal(new[] { "Trees" }, stored.Select(c => c.CategoryName));
        }

        [Fact]
        public void An_empty_name_is_refused_with_the_services_message()
        {
            Add("");

            Eventually(true, () => Output().Contains("[MessageBox] A category needs a name."));
        }
    }
}
