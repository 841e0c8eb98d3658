/*
 * Backs the add/edit category popup: it loads the category list from the shared service client on
 * construction. It adds or deletes categories by updating the local list at once while the service
 * call runs. Each call's completion goes to SaveCategoryCompleted, which on success publishes
 * CategoryAddedOrDeleted so other views rebuild. On failure it shows the error and reloads the
 * list from the server.
 */
using System;
using System.Collections.Generic;
using System.Concurrency;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.Message;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class AddEditCategoryViewModel : PropertyChangedBase
    {
        private PhotoServiceClient _service;
        private List<Category> _existingCategories = new List<Category>();
        private Category _selectedCategory;        
        private bool _enableDisableDeleteButton;

        public AddEditCategoryViewModel(PhotoServiceClient service)
        {
            _service = service;
            LoadCategories();
        }

        public List<Category> ExistingCategories 
        { 
            get { return _existingCategories; } 
            set 
            { 
                _existingCategories = value; 
                NotifyOfPropertyChange(() =>ExistingCategories); 
            } 
        }

        public string CategoryName { get; set; }

        public string Description { get; set; }

        public bool EnableDisableDeleteButton
        {
            get { return _enableDisableDeleteButton; }
            private set
            {
                _enableDisableDeleteButton = value;
                NotifyOfPropertyChange(() => EnableDisableDeleteButton);
            }
        }
               
        private void LoadCategories()
        {
            // Wraps the client's completion event as an observable; Take(1) below ends the
            // subscription after the first result, so each load handles one reply, and the copied
            // list is assigned on the dispatcher.
            var categoriesCompleted = Observable.FromEvent<GetCategoriesCompletedEventArgs>(_service, "GetCategoriesCompleted").ObserveOn(Scheduler.ThreadPool);

            _service.GetCategoriesAsync();

            categoriesCompleted.ObserveOn(Scheduler.Dispatcher).Select(result => result.EventArgs.Result).Take(1).Subscribe(s => ExistingCategories = s.ToList());
        }

        public void DeleteCategory()
        {
            // Delete and save completions share SaveCategoryCompleted, since both need the same
            // success and failure handling.
            var deleteCompleted = Observable.FromEvent<AsyncCompletedEventArgs>(_service, "DeleteCategoryCompleted").SubscribeOn(Scheduler.ThreadPool);

            _service.DeleteCategoryAsync(_selectedCategory);

            deleteCompleted.SubscribeOn(Scheduler.Dispatcher).Select(result => result.EventArgs).Take(1).Subscribe(s => SaveCategoryCompleted(s));

            // The item is removed locally before the server answers; a plain List raises no change
            // notices, so the property change is raised by hand, and clearing the selection and
            // disabling the button require a new selection before the next delete.
            EnableDisableDeleteButton = false;
            ExistingCategories.Remove(_selectedCategory);
            _selectedCategory = null;
            NotifyOfPropertyChange(() => ExistingCategories);
        }

        public void AddCategory()
        {
            var newCategory = new Category();
            newCategory.CategoryName = CategoryName;

            var saveCompleted = Observable.FromEvent<AsyncCompletedEventArgs>(_service, "SaveCategoryCompleted").SubscribeOn(Scheduler.ThreadPool);

            _service.SaveCategoryAsync(newCategory);

            saveCompleted.SubscribeOn(Scheduler.Dispatcher).Select(result => result.EventArgs).Take(1).Subscribe(s => SaveCategoryCompleted(s));

            // The new category is shown at once; if the save fails, SaveCategoryCompleted reloads
            // the list and this local entry disappears.
            ExistingCategories.Add(newCategory);
            NotifyOfPropertyChange(() => ExistingCategories);
        }

        /// <summary>
        /// On success, publishes CategoryAddedOrDeleted, which PortfolioContainerViewModel handles
        /// by rebuilding its category list; on failure, shows the error and reloads from the server
        /// to replace the locally changed list.
        /// </summary>
        private void SaveCategoryCompleted(AsyncCompletedEventArgs asyncCompletedEvent)
        {
            if (asyncCompletedEvent.Error == null)
            {
                EventAggregationProvider.EventAggregator.Publish(new CategoryAddedOrDeleted());
            }
            else
            {
                MessageBox.Show(asyncCompletedEvent.Error.Message);
                LoadCategories();
            }
        }

        /// <summary>
        /// Anything that is not a Category, including null, leaves the previous selection and
        /// button state unchanged.
        /// </summary>
        public void CategorySelectionChanged(object selectedItem)
        {
            var selectedCategory = selectedItem as Category;

            if (selectedCategory != null)
            {
                EnableDisableDeleteButton = true;
                _selectedCategory = selectedCategory;
            }
        }       
    }
}
