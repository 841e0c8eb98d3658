/*
 * Shows one photo in a popup. The constructor asks the shared PhotoServiceClient for the full
 * image and fills ImageToDisplay when the first GetPhotoCompleted result reaches the dispatcher.
 * Admin controls are shown to logged-in users. DeletePhoto sends the delete, publishes
 * CloseMessage to close the popup at once, and publishes RefreshPhotoPreviewMessage when the
 * delete completes. ShowHideComments switches between a large centred image and a 90 by 90 image
 * at the left next to a comments area bound to a PublicCommentsViewModel.
 */
using System;
using System.ComponentModel;
using System.Concurrency;
using System.Linq;

using Caliburn.Micro;
using PicturePortfolio.Silverlight.Extension;
using PicturePortfolio.ServiceReference;
using System.Windows.Media.Imaging;
using System.Windows;
using PicturePortfolio.Silverlight.Message;
using System.Threading;
using System.Windows.Controls;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class PreviewPhotoViewModel : PropertyChangedBase, IChildWindow
    {
        PhotoServiceClient _service;
        Photo _photo;
        Visibility _isShowAdminFunctionality;
        BitmapImage _imageToDisplay;
        CloseDelegate _closeDelegate;
        /// <summary>
        /// This is the toggle state for ShowHideComments. False means the full-size layout without
        /// comments is shown.
        /// </summary>
        bool _isCommentVisible = false;

        int _prevImageheight;
        int _prevImageWidth;
        HorizontalAlignment _imageHorizontalAllignment;

        object _imageRelatedInfo;
        int _imageInfoheight;
        int _imageInfoWidth;

        

        /// <summary>
        /// The 510 by 680 centred layout set here is the same one HideSpaceForRelatedInfo restores,
        /// so both places must change together.
        /// </summary>
        public PreviewPhotoViewModel(PhotoServiceClient photoService, Photo photo)
        {            
            _photo = photo;
            _service = photoService;

            PreviewImageHeight = 510;
            PreviewImageWidth = 680;
            ImageHorizontalAllignment = HorizontalAlignment.Center;
            GetImage(photo);
            // Login state is read only once, here. If the user logs in or out later, an open
            // preview keeps the visibility it had when it was created.
            if (AccessPermission.IsLoggedInUser)
            {
                IsShowAdminFunctionality = Visibility.Visible;
            }
            else
            {
                IsShowAdminFunctionality = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Control the visibility of admin tools
        /// </summary>
        public Visibility IsShowAdminFunctionality
        {
            get
            {
                return _isShowAdminFunctionality;
            }
            set
            {
                _isShowAdminFunctionality = value;
                NotifyOfPropertyChange(() => IsShowAdminFunctionality);
            }
        }

        public BitmapImage ImageToDisplay
        {
            get
            {
                return _imageToDisplay;
            }
            set
            {
                _imageToDisplay = value;
                NotifyOfPropertyChange(() => ImageToDisplay);
            }
        }

        /// <summary>
        /// Get the full image from server
        /// </summary>
        /// <param name="photo"></param>
        private void GetImage(Photo photo)
        {
            // The first ObserveOn moves the completion to the thread pool. The second ObserveOn
            // below brings it back to the dispatcher, so ParsePhoto builds the BitmapImage and
            // sets bound properties on the UI thread.
            var completed = Observable.FromEvent<GetPhotoCompletedEventArgs>(_service, "GetPhotoCompleted")
                .ObserveOn(Scheduler.ThreadPool);

            _service.GetPhotoAsync(photo);

            // Take(1) ends the subscription after the first result, so later GetPhotoCompleted
            // events on the shared client do not update this preview.
            var resultArgs = completed
                .ObserveOn(Scheduler.Dispatcher)
                .Select(result => result.EventArgs.Result)
                .Take(1);

            resultArgs.Subscribe(s => ParsePhoto(s));
        }

        /// <summary>
        /// Besides showing the image, this copies the downloaded bytes onto _photo. Later requests
        /// built from _photo, such as the delete and the comments view model, then carry the full
        /// image bytes.
        /// </summary>
        private void ParsePhoto(Photo photo)
        {
            ImageToDisplay = HelperMethods.ConvertByteArrayToBitMapImage(photo.ImageUpload);
            _photo.ImageUpload = photo.ImageUpload;
        }

        #region IChildWindow Members

        public CloseDelegate PopupCloseDelegate
        {
            get
            {
                return _closeDelegate;
            }
            set
            {
                _closeDelegate = value;
            }
        } 

        #endregion

        /// <summary>
        /// The host must have set PopupCloseDelegate before this is called.
        /// </summary>
        public void ClosePreview()
        {
            _closeDelegate.Invoke();
        }

        /// <summary>
        /// The preview closes at once; the thumbnails are refreshed once the delete has finished.
        /// </summary>
        public void DeletePhoto()
        {
            // The delete runs in three steps. The request is sent first. CloseMessage is published
            // right away, so the popup closes without waiting. Only the first
            // DeletePhotoCompleted, observed on the dispatcher, publishes the refresh, with this
            // preview as Sender. Error on the completed event is not inspected, so a failed delete
            // still triggers the refresh.
            var completed = Observable.FromEvent<AsyncCompletedEventArgs>(_service, "DeletePhotoCompleted")
                .ObserveOn(Scheduler.ThreadPool);

            _service.DeletePhotoAsync(_photo);
            //close the preview window
            EventAggregationProvider.EventAggregator.Publish(new CloseMessage());
            //refresh the thumbnail
            completed.ObserveOn(Scheduler.Dispatcher).Take(1)
                .Subscribe(s => EventAggregationProvider.EventAggregator.Publish(new RefreshPhotoPreviewMessage(_photo) { Sender = this }));
        }

        public int PreviewImageHeight
        {
            get
            {
                return _prevImageheight;
            }
            private set
            {
                _prevImageheight = value;
                NotifyOfPropertyChange(() => PreviewImageHeight);
            }
        }

        public int PreviewImageWidth
        {
            get
            {
                return _prevImageWidth;
            }
            private set
            {
                _prevImageWidth = value;
                NotifyOfPropertyChange(() => PreviewImageWidth);
            }
        }

        public HorizontalAlignment ImageHorizontalAllignment
        {
            get
            {
                return _imageHorizontalAllignment;
            }
            private set
            {
                _imageHorizontalAllignment = value;
                NotifyOfPropertyChange(() => ImageHorizontalAllignment);
            }
        }

        public object ImageRelatedInfo
        {
            get
            {
                return _imageRelatedInfo;
            }
            private set
            {
                _imageRelatedInfo = value;
                NotifyOfPropertyChange(() => ImageRelatedInfo);
            }
        }

        public int ImageInfoHeight
        {
            get
            {
                return _imageInfoheight;
            }
            private set
            {
                _imageInfoheight = value;
                NotifyOfPropertyChange(() => ImageInfoHeight);
            }
        }

        public int ImageInfoWidth
        {
            get
            {
                return _imageInfoWidth;
            }
            private set
            {
                _imageInfoWidth = value;
                NotifyOfPropertyChange(() => ImageInfoWidth);
            }
        }

        /// <summary>
        /// Each call flips between the two layouts. Opening builds a new PublicCommentsViewModel
        /// each time. Hiding leaves the last one in ImageRelatedInfo and only shrinks its area back
        /// to zero height.
        /// </summary>
        public void ShowHideComments()
        {            
            if (!_isCommentVisible)
            {
                CreateSpaceForRelatedInfo();

                ImageRelatedInfo = new PublicCommentsViewModel(_service, _photo);
                
                _isCommentVisible = true;
            }
            else
            {
                HideSpaceForRelatedInfo();
                _isCommentVisible = false;
            }
        }

        /// <summary>
        /// Shrinks the image to a 90 by 90 thumbnail aligned left. The info area gets 430 high by
        /// 680 wide, the width the full image used.
        /// </summary>
        private void CreateSpaceForRelatedInfo()
        {
            PreviewImageHeight = 90;
            PreviewImageWidth = 90;
            ImageHorizontalAllignment = HorizontalAlignment.Left;
            ImageInfoHeight = 430;
            ImageInfoWidth = 680;
        }

        /// <summary>
        /// Restores the constructor's 510 by 680 centred layout. Only ImageInfoHeight is reset, to
        /// 0; ImageInfoWidth keeps 680.
        /// </summary>
        private void HideSpaceForRelatedInfo()
        {            
            PreviewImageHeight = 510;
            PreviewImageWidth = 680;            
            ImageHorizontalAllignment = HorizontalAlignment.Center;
            ImageInfoHeight = 0;
        }
    }
}
