/*
 * Loads photo thumbnails from the shared PhotoServiceClient: all photos, or only one category's
 * photos, depending on the constructor. When the first completion arrives on the dispatcher, one
 * IndividualThumbnailViewModel per returned photo is appended to ThumbNails. Refresh swaps in an
 * empty collection and reloads all photos, whichever constructor was used. ImageSelectionChanged
 * turns a list selection into an ImageSelected message for other view models.
 */
using System;
using System.Collections.Generic;
using System.Concurrency;
using System.Linq;
using System.Collections.ObjectModel;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;
using System.Windows;
using PicturePortfolio.Silverlight.Message;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class ThumbnailViewModel : PropertyChangedBase
    {
        PhotoServiceClient _service;

        ObservableCollection<IndividualThumbnailViewModel> _thumbnails;

        public ThumbnailViewModel(PhotoServiceClient photoService)
        {
            _service = photoService;
            ThumbNails = new ObservableCollection<IndividualThumbnailViewModel>();
            GetAllThumbnails();            
        }

        /// <summary>
        /// Refresh the thumbnail with the specified category
        /// </summary>
        /// <param name="filterCategory"></param>
        public ThumbnailViewModel(PhotoServiceClient photoService, Category filterCategory)
        {
            _service = photoService;
            ThumbNails = new ObservableCollection<IndividualThumbnailViewModel>();
            GetThumbnailsByCategory(filterCategory);
        }

        /// <summary>
        /// The new empty collection is announced before the reload, so the view drops the old items
        /// at once. ParseThumbnails later fills this new instance through _thumbnails. The catch
        /// block only rethrows.
        /// </summary>
        public void Refresh()
        {
            try
            {
                ThumbNails = new ObservableCollection<IndividualThumbnailViewModel>();
                NotifyOfPropertyChange(() => ThumbNails);
                GetAllThumbnails();
            }
            catch (Exception)
            {
                throw;
            }     
        }

        #region Properties       
        /// <summary>
        /// The setter raises no notification, so any code that replaces the collection must call
        /// NotifyOfPropertyChange itself, as Refresh does.
        /// </summary>
        public ObservableCollection<IndividualThumbnailViewModel> ThumbNails
        {
            get
            {
                return _thumbnails;
            }
            private set
            {
                _thumbnails = value;
            }
        } 
        #endregion

        /// <summary>
        /// The completion moves to the thread pool and back to the dispatcher. Take(1) ends the
        /// subscription after the first GetAllPhotosCompleted, so later completions on the shared
        /// client add nothing here.
        /// </summary>
        private void GetAllThumbnails()
        {
            var completed = Observable.FromEvent<GetAllPhotosCompletedEventArgs>(_service, "GetAllPhotosCompleted")
                .ObserveOn(Scheduler.ThreadPool);

            _service.GetAllPhotosAsync();

            var resultArgs = completed
                                        .ObserveOn(Scheduler.Dispatcher)
                                        .Select(result => result.EventArgs.Result)
                                        .Take(1);

            resultArgs.Subscribe(s => ParseThumbnails(s.ToList()));
        }

        /// <summary>
        /// get photos by category asynchronously
        /// </summary>
        /// <param name="category"></param>
        private void GetThumbnailsByCategory(Category category)
        {
            var completed = Observable.FromEvent<GetPhotosByCategoryCompletedEventArgs>(_service, "GetPhotosByCategoryCompleted")
                .ObserveOn(Scheduler.ThreadPool);

            _service.GetPhotosByCategoryAsync(category);

            // As in GetAllThumbnails, Take(1) ends the subscription after the first result.
            var resultArgs = completed
                                    .ObserveOn(Scheduler.Dispatcher)                                    
                                    .Select(result => result.EventArgs.Result)
                                    .Take(1);

            resultArgs.Subscribe(s => ParseThumbnails(s.ToList()));
        }
        

        /// <summary>
        /// Add a thumbnail for each of the given photos
        /// </summary>
        /// <param name="photos"></param>
        private void ParseThumbnails(List<Photo> photos)
        {
            // Items are added to whichever collection _thumbnails holds when the result arrives.
            // Each Add already raises CollectionChanged; the ThumbNails notification after the
            // loop makes bindings read the property again.
            foreach (Photo p in photos)
            {
                _thumbnails.Add(new IndividualThumbnailViewModel(p));
            }

            NotifyOfPropertyChange(() => ThumbNails);
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for an item of another type. A null
        /// selection, or a thumbnail with no Photo, publishes nothing.
        /// </summary>
        public void ImageSelectionChanged(object selectedItem)
        {
            IndividualThumbnailViewModel selectedThumbnailViewModel = (IndividualThumbnailViewModel)selectedItem;
            if (selectedThumbnailViewModel != null)
            {
                if (selectedThumbnailViewModel.Photo != null)
                {
                    EventAggregationProvider.EventAggregator.Publish(new ImageSelected(selectedThumbnailViewModel.Photo));
                }
            }            
        }
    }
}
