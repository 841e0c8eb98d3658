/*
 * Wraps one Photo for a thumbnail tile, copying its name and decoding its thumbnail bytes into a
 * BitmapImage once, in the constructor, via HelperMethods.
 */
using System.Windows.Media.Imaging;
using Caliburn.Micro;
using PicturePortfolio.ServiceReference;

namespace PicturePortfolio.Silverlight.ViewModels
{
    public class IndividualThumbnailViewModel : PropertyChangedBase
    {
        private string _photoName;
        private BitmapImage _imageSource;
        private Photo _photo;

        public IndividualThumbnailViewModel(Photo photo)
        {
            PhotoName = photo.Name;
            ImageSource = HelperMethods.ConvertByteArrayToBitMapImage(photo.ImageThumbNail);
            Photo = photo;
        }

        /// <summary>
        /// Set only by the constructor, so it raises no change notice; photo must be non-null since
        /// its members are read first.
        /// </summary>
        public Photo Photo { get { return _photo; } private set { _photo = value; } }

        public string PhotoName { get { return _photoName; } private set { _photoName = value; NotifyOfPropertyChange(() => PhotoName); } }

        public BitmapImage ImageSource { get { return _imageSource; } private set { _imageSource = value; NotifyOfPropertyChange(() => ImageSource); } }      

    }
}
