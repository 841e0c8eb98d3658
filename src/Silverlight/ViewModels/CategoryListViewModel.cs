/*
 * Loads categories from the shared service client once, on construction, and turns a selection
 * into a RefreshPhotoPreviewMessage. PortfolioContainerViewModel answers that message by showing
 * thumbnails for the chosen category. It also builds a new instance of this class whenever
 * categories are added or deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using System.Concurrency;
using PicturePortfolio.ServiceReference;
using PicturePortfolio.Silverlight.Message;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class CategoryListViewModel : PropertyChangedBase
    {
        private PhotoServiceClient _photoService;
        private List<Category> _categories;

        public CategoryListViewModel(PhotoServiceClient service)
        {
            _photoService = service;
            LoadCategories();
        }

        private void LoadCategories()
        {
            var categoriesCompleted = Observable.FromEvent<GetCategoriesCompletedEventArgs>(_photoService, "GetCategoriesCompleted").ObserveOn(Scheduler.ThreadPool);
            
            _photoService.GetCategoriesAsync();
            
            // Take(1) limits the handler to one reply, and the copied list is assigned on the
            // dispatcher.
            categoriesCompleted.ObserveOn(Scheduler.Dispatcher).Select(result => result.EventArgs.Result).Take(1).Subscribe(s => Categories = s.ToList());
        }


        public List<Category> Categories { get { return _categories; } set { _categories = value; NotifyOfPropertyChange(() => Categories); } }

        public void CategorySelectionChanged(object item)
        {
            // Setting Sender to this is what makes the container filter by category; a
            // non-Category item yields a null SelectedCategory.
            EventAggregationProvider.EventAggregator.Publish<RefreshPhotoPreviewMessage>(new RefreshPhotoPreviewMessage() { SelectedCategory = item as Category, Sender = this });
        }
    }
}
