/*
 * Message payloads for the shared aggregator: a thumbnail refresh request carrying its sender and
 * category, an exception wrapper that PortfolioContainerViewModel shows in a popup, and the photo
 * chosen for preview.
 */
using System;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Silverlight.Message
{
    public class RefreshPhotoPreviewMessage
    {
        public RefreshPhotoPreviewMessage(Photo photo)
        {
            DeletedPhoto = photo;
        }

        /// <summary>
        /// Used when no photo was deleted, so DeletedPhoto stays null.
        /// </summary>
        public RefreshPhotoPreviewMessage()
        {
            DeletedPhoto = null;
        }

        public object Sender { get; set; }
        public Category SelectedCategory { get; set; }
        public Photo DeletedPhoto { get; private set; }
    }

    public class ErrorMessage
    {
        public ErrorMessage(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public class ImageSelected
    {
        public ImageSelected(Photo selectedImage)
        {
            SelectedImage = selectedImage;
        }

        public Photo SelectedImage { get; private set; }
    }
}
