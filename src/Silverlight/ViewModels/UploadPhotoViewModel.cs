/*
 * Lets a user pick JPEG files, lists them as pending thumbnails, and saves them all to the photo
 * service in one call. Categories are fetched when the view loads. The category selected at the
 * moment a file is added is stamped on that photo. Upload sets IsBusy and sends the list. On the
 * first SavePhotosCompleted it either publishes an ErrorMessage, or clears the pending list, sets
 * the status and publishes RefreshPhotoPreviewMessage so the thumbnails reload.
 */
using System;
using System.Collections.Generic;
using System.Concurrency;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;
using System.Collections.ObjectModel;
using System.ComponentModel;
using PicturePortfolio.Silverlight.Message;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class UploadPhotoViewModel : Screen
    {
        private PhotoServiceClient _photoService;
        string _statusMessage;
        List<Category> _categories;
        ObservableCollection<IndividualThumbnailViewModel> _photosToUpload;
        bool _isBusy;

        public UploadPhotoViewModel(PhotoServiceClient photoService)
        {
            IsBusy = false;
            _photoService = photoService;
            StatusMessage = string.Empty;
            PhotosToUpload = new ObservableCollection<IndividualThumbnailViewModel>();
        }

        /// <summary>
        /// Categories are requested here, not in the constructor, so every call to OnViewLoaded
        /// sends a new GetCategoriesAsync request.
        /// </summary>
        protected override void OnViewLoaded(object view)
        {
            base.OnViewLoaded(view);
            LoadCategories();
        }

        private void LoadCategories()
        {
            try
            {
                var completed = Observable.FromEvent<GetCategoriesCompletedEventArgs>(_photoService, "GetCategoriesCompleted")
                    .ObserveOn(Scheduler.ThreadPool);

                _photoService.GetCategoriesAsync();

                // The catch only sees exceptions thrown while starting the request. A failure
                // reported later in the completed event arrives on the dispatcher, outside this
                // try block.
                var resultArgs = completed
                                            .ObserveOn(Scheduler.Dispatcher)
                                            .Select(result => result.EventArgs.Result);

                // Take(1) ends the subscription after the first result, so later
                // GetCategoriesCompleted events raised by the shared client are not taken.
                resultArgs.Take(1).Subscribe(s => Categories = s.ToList());

            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Properties
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            private set
            {
                _statusMessage = value;
                NotifyOfPropertyChange(() => StatusMessage);
            }
        }

        public List<Category> Categories
        {
            get
            {
                return _categories;
            }
            set
            {
                _categories = value;
                NotifyOfPropertyChange(() => Categories);
            }
        }

        public ObservableCollection<IndividualThumbnailViewModel> PhotosToUpload
        {
            get
            {
                return _photosToUpload;
            }
            // No notification is raised here. Items are added and cleared in place on the
            // collection created by the constructor.
            set
            {
                _photosToUpload = value;               
            }
        }

        /// <summary>
        /// Set by CategorySelectionChanged. It is null when nothing, or an item that is not a
        /// Category, is selected; files added then get a null Category.
        /// </summary>
        public Category SelectedCategory { get; set; }

        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                _isBusy = value;
                NotifyOfPropertyChange(() => IsBusy);
            }
        } 
        #endregion

        #region UI Events
        public void CategorySelectionChanged(object selectedItem)
        {
            SelectedCategory = selectedItem as Category;
        }

        public void BrowseButtonClicked()
        {
            //reset status message
            StatusMessage = string.Empty;

            OpenFileDialog openFileDialog = new OpenFileDialog();

            //set filter for jpeg and jpg only
            openFileDialog.Filter = "jpg(*.jpg)|*.jpg|jpeg(*.jpeg)|*.jpeg";
            // Several files can be chosen at once, and each becomes its own pending photo.
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == true)
            {
                foreach (FileInfo f in openFileDialog.Files)
                {
                    //convert the stream to byte array
                    Stream stream = f.OpenRead();
                    // The buffer is sized from the stream length. Convert.ToInt32 throws
                    // OverflowException for a file longer than int.MaxValue bytes.
                    byte[] imageInArray = new Byte[stream.Length];
                    stream.Read(imageInArray, 0, Convert.ToInt32(stream.Length));
                    stream.Close();

                    AddToCollection(imageInArray, f.Name);                    
                }
            }
        } 

        /// <summary>
        /// Add the selected photo to photo collection
        /// </summary>
        /// <param name="imageInArray"></param>
        /// <param name="name"></param>
        private void AddToCollection(byte[] imageInArray, string name)
        {            
            // The same byte array serves as both the full image and the thumbnail. The category is
            // whatever was selected when this file was added, so changing the selection later does
            // not alter photos already listed.
            Photo photo = new Photo();
            photo.ImageUpload = imageInArray;
            photo.ImageThumbNail = imageInArray;
            photo.Name = name;
            photo.PublicComments = new List<PublicComment>();
            photo.Category = SelectedCategory;
            PhotosToUpload.Add(new IndividualThumbnailViewModel(photo));
        }

        /// <summary>
        /// Save the given photos in a single asynchronous call
        /// </summary>
        /// <param name="photos"></param>
        private void SavePhotos(List<Photo> photos)
        {
             // The second argument is the user state that comes back in the completed event. It is
             // null because Upload never reads it.
             _photoService.SavePhotosAsync(photos, null);
        }

        /// <summary>
        /// Saves the listed photos in one call; once it has completed the list is cleared, the
        /// status set and the thumbnails refreshed, or the failure is published.
        /// </summary>
        public void Upload()
        {
            // The photo list is copied before the call, so files added while the save runs are not
            // sent. They are still removed by the Clear on success. IsBusy stays true until the
            // first SavePhotosCompleted arrives.
            IsBusy = true;
            List<Photo> photos = PhotosToUpload.Select(p => p.Photo).ToList();

            var completed = Observable.FromEvent<AsyncCompletedEventArgs>(_photoService, "SavePhotosCompleted")
                .ObserveOn(Scheduler.ThreadPool);

            SavePhotos(photos);

            completed.ObserveOn(Scheduler.Dispatcher).Take(1)
                .Subscribe(s => _photoService_SavePhotosCompleted(s.Sender, s.EventArgs));
        }

        /// <summary>
        /// Called when saving the photos has finished
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _photoService_SavePhotosCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // IsBusy is reset on success and on error. On error the pending list and the status
            // message stay unchanged.
            IsBusy = false;
            if (e.Error != null)
            {
                EventAggregationProvider.EventAggregator.Publish(new ErrorMessage(e.Error));
                return;
            }

            //clear the upload portion
            PhotosToUpload.Clear();
            StatusMessage = "Upload Completed";

            //Notify the thumbnail to refresh
            EventAggregationProvider.EventAggregator.Publish(new RefreshPhotoPreviewMessage(null) { Sender = this, SelectedCategory = null });
        } 
        #endregion
    }
}
